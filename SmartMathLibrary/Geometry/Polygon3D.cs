/*
 * Holds an ordered list of 3D points as a polygon and scales or translates every point in place. A
 * polygon starts empty, copies another polygon point by point, or takes the elements of an array;
 * after that, points can be appended, read and removed by index. Equality checks the point count
 * and then compares the points in index order, and the hash code uses only the count, so it stays
 * consistent with equality.
 */
using System;
using System.Collections.Generic;

namespace SmartMathLibrary.Geometry
{
    public class Polygon3D : GeometricObject, IPolygon3D
    {
        #region Fields

        /// <summary>
        /// Vertex order matters: equality and ToString both walk this list from index 0.
        /// </summary>
        private List<Point3D> polygonData;

        #endregion

        #region Internal structure

        public Polygon3D()
        {
            this.polygonData = new List<Point3D>();
        }

        public Polygon3D(Polygon3D polygon)
        {
            if (polygon == null)
            {
                throw new ArgumentNullException("polygon");
            }
            // Each point is copied, so changing either polygon leaves the other unchanged.
            this.polygonData = new List<Point3D>();
            foreach (Point3D point in polygon.PolygonData)
            {
                Point3D copy = new Point3D();
                copy.TranslateTransformation(point.X, point.Y, point.Z);
                this.polygonData.Add(copy);
            }
        }

        public Polygon3D(Point3D[] data)
        {
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }
            this.polygonData = new List<Point3D>();
            for (int i = 0; i < data.Length; i++)
            {
                // The array's elements are added as given rather than copied as the copy
                // constructor does, and the array itself is not kept.
                this.polygonData.Add(data[i]);
            }
        }

        #endregion

        public List<Point3D> PolygonData
        {
            // The getter returns the internal list itself, so adding to it or removing from it
            // through this property changes the polygon directly.
            get { return this.polygonData; }
            set { this.polygonData = value; }
        }

        public void AddPoint(Point3D point)
        {
            this.polygonData.Add(point);
        }

        public Point3D GetPoint(int index)
        {
            // An index outside 0..Count-1 makes List throw ArgumentOutOfRangeException.
            // DeletePoint behaves the same way.
            return this.polygonData[index];
        }

        public int GetNumberOfPoints()
        {
            return this.polygonData.Count;
        }

        public void DeletePoint(int index)
        {
            this.polygonData.RemoveAt(index);
        }

        public void ScalePolygon(double scaleFactor)
        {
            // Each point is changed in place; an empty polygon is left as it is.
            foreach (Point3D point in this.polygonData)
            {
                point.ScaleTransformation(scaleFactor);
            }
        }

        public void ScalePolygon(double scaleFactorX, double scaleFactorY, double scaleFactorZ)
        {
            foreach (Point3D point in this.polygonData)
            {
                point.ScaleTransformation(scaleFactorX, scaleFactorY, scaleFactorZ);
            }
        }

        public void TranslatePolygon(double translateValue)
        {
            foreach (Point3D point in this.polygonData)
            {
                point.TranslateTransformation(translateValue);
            }
        }

        public void TranslatePolygon(double translateValueX, double translateValueY, double translateValueZ)
        {
            foreach (Point3D point in this.polygonData)
            {
                point.TranslateTransformation(translateValueX, translateValueY, translateValueZ);
            }
        }

        public static bool operator ==(Polygon3D a, Polygon3D b)
        {
            // If both are null, or both are same instance, return true.
            if (ReferenceEquals(a, b))
            {
                return true;
            }
            // If one is null, but not both, return false.
            if (((object)a == null) || ((object)b == null))
            {
                return false;
            }
            // If have a different number of points
            if (a.GetNumberOfPoints() != b.GetNumberOfPoints())
            {
                return false;
            }
            // Now compare point by point
            for(int i = 0; i < a.GetNumberOfPoints(); i++)
            {
                if(a.GetPoint(i) != b.GetPoint(i))
                {
                    return false;
                }
            }
            return true;
        }

        public static bool operator !=(Polygon3D a, Polygon3D b)
        {
            return !(a == b);
        }

        public bool CompareTo(Polygon3D compare)
        {
            // Unlike the == operator, which returns false for a null operand, this method throws
            // on null.
            if (compare == null)
            {
                throw new ArgumentNullException("compare");
            }
            return (this == compare);
        }

        public override bool Equals(Object obj)
        {
            // A non-polygon object becomes null through the as cast, and == then returns false
            // because this instance is not null.
            return this == obj as Polygon3D;
        }

        public override int GetHashCode()
        {
            // Equal polygons always have the same point count, so this hash agrees with Equals,
            // but any two polygons with the same number of points share a hash.
            return this.polygonData.Count;
        }
        
        public override string ToString()
        {
            String output = "";
            foreach (Point3D point in this.polygonData)
            {
                // Every point, including the last, is followed by "|", so two points give "p1|p2|"
                // and an empty polygon gives "".
                output += point.ToString() + "|";
            }
            return output;
        }
    }
}
