/*
 * Checks that Sphere and Polygon3D apply scale and translate transformations to their points,
 * compare by value, and copy without sharing state. The expected strings assume that a new Point3D
 * starts at the origin, because points are built by translating one.
 */
using System;
using SmartMathLibrary;
using SmartMathLibrary.Geometry;
using Xunit;

public class GeometryTests
{
    /// <summary>
    /// Places a point by translating a default point by (x, y, z).
    /// </summary>
    private static Point3D At(double x, double y, double z)
    {
        Point3D point = new Point3D();
        point.TranslateTransformation(x, y, z);
        return point;
    }

    [Fact]
    public void SphereMovesItsCentreAndKeepsItsRadius()
    {
        Sphere sphere = new Sphere(At(1, 2, 3), 5);
        Assert.Equal("{ X=1 Y=2 Z=3 }", sphere.ToString());
        // Scaling by 2 and then translating by 1 on every axis moves (1,2,3) to (2,4,6) and then
        // to (3,5,7).
        sphere.ScaleTransformation(2);
        sphere.TranslateTransformation(1);
        Assert.Equal("{ X=3 Y=5 Z=7 }", sphere.ToString());
        // The per-axis scale gives (3,10,21), and shifting x by −3 gives (0,10,21). The radius
        // stays 5 because only the centre moves.
        sphere.ScaleTransformation(1, 2, 3);
        sphere.TranslateTransformation(-3, 0, 0);
        Assert.Equal("{ X=0 Y=10 Z=21 }", sphere.ToString());
        Assert.Equal(5, sphere.Radius);

        // The copy is moved, but the original's centre must not change.
        Sphere copy = new Sphere(sphere);
        copy.TranslateTransformation(1);
        Assert.Equal("{ X=0 Y=10 Z=21 }", sphere.ToString());
    }

    [Fact]
    public void SphereComparesCentreAndRadius()
    {
        Sphere a = new Sphere(At(1, 2, 3), 5);
        // Both == and CompareTo match on centre and radius.
        Assert.True(a == new Sphere(At(1, 2, 3), 5));
        Assert.True(a.CompareTo(new Sphere(At(1, 2, 3), 5)));
        Assert.True(a != new Sphere(At(1, 2, 3), 4));
        // A sphere built from a radius alone must differ from one centred at (1,2,3), even with
        // the same radius.
        Assert.True(a != new Sphere(5));
        Assert.Throws<ArgumentNullException>(() => a.CompareTo(null));
    }

    [Fact]
    public void PolygonTransformsItsPointsInOrder()
    {
        Polygon3D polygon = new Polygon3D();
        polygon.AddPoint(At(1, 0, 0));
        polygon.AddPoint(At(0, 1, 0));
        polygon.AddPoint(At(0, 0, 1));
        // Scaling by 2 and then translating x by 1 maps (1,0,0)→(3,0,0), (0,1,0)→(1,2,0) and
        // (0,0,1)→(1,0,2). The points are listed in insertion order with a '|' after each.
        polygon.ScalePolygon(2);
        polygon.TranslatePolygon(1, 0, 0);
        Assert.Equal("{ X=3 Y=0 Z=0 }|{ X=1 Y=2 Z=0 }|{ X=1 Y=0 Z=2 }|", polygon.ToString());
        Assert.True(polygon.GetPoint(1) == At(1, 2, 0));

        Polygon3D same = new Polygon3D(new[] { At(3, 0, 0), At(1, 2, 0), At(1, 0, 2) });
        Polygon3D reordered = new Polygon3D(new[] { At(1, 2, 0), At(3, 0, 0), At(1, 0, 2) });
        // Equality is order-sensitive, so the same points in another order compare unequal.
        Assert.True(polygon == same);
        Assert.True(polygon != reordered);

        // Moving and deleting points in the copy must leave the original equal to same.
        Polygon3D copy = new Polygon3D(polygon);
        copy.TranslatePolygon(1);
        copy.DeletePoint(2);
        Assert.True(polygon == same);

        // Deleting index 0 shifts the remaining points down, so (1,2,0) becomes index 0.
        polygon.DeletePoint(0);
        Assert.Equal(2, polygon.GetNumberOfPoints());
        Assert.True(polygon.GetPoint(0) == At(1, 2, 0));
    }
}
