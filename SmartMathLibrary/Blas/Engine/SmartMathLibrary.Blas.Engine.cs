/*
 * Supplies the runtime glue and small numeric routines that the rest of the module reaches through
 * raw pointers. Hundreds of fixed-address statics are filled by one-line setter methods. Helpers
 * manage Windows activation contexts, a garbage-collector handle that carries the current
 * load-failure message, a reference-counted lock object, a once-only exit callback and a
 * lock-protected cache of readable type names. Exception bookkeeping keeps saved records and a
 * counter inside the per-thread block returned by _getptd; the counter that ___CxxDetectRethrow
 * raises is lowered again by ___CxxRegisterExceptionObject. The tail holds float and double
 * complex helpers for magnitude, division, conjugate and sign transfer.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;

internal partial class Module1
{
    /// <summary>
    /// Each static here carries FixedAddressValueType, which keeps a value-type static at one
    /// address for the whole application domain, so a raw pointer taken to it stays valid. ac is
    /// the once-flag of cdp: ccy resets it to 0, and the first cdp call whose Interlocked.Exchange
    /// gets 0 back leaves 1 behind, so later calls on any thread skip the exit callback.
    /// </summary>
    [FixedAddressValueType]
    internal static int ac;
    /// <summary>
    /// af receives positive infinity from ccv, and ccw copies it into ak; ccw copies whatever af
    /// holds at that moment, so it must run after ccv for ak to become infinity rather than the
    /// default 0.0.
    /// </summary>
    [FixedAddressValueType]
    internal static double af;
    /// <summary>
    /// ag, al, an and ay each get one AccessType from cct, ccr, ccu and ccs (Write, NoAccess,
    /// ReadWrite, Read), and ar, aw and az get Yes, Maybe and No from cco, ccq and ccp. Each setter
    /// writes one constant and touches nothing else, so the order in which they run does not
    /// matter.
    /// </summary>
    [FixedAddressValueType]
    internal static vc_attributes.AccessType ag;
    /// <summary>
    /// ai, ba, bf and bj are each reset to e.Progress.State.Uninitialized, by cdd, cdb, cda and cdc
    /// respectively; these setters assign no other state.
    /// </summary>
    [FixedAddressValueType]
    internal static e.Progress.State ai;
    [FixedAddressValueType]
    internal static double ak;
    [FixedAddressValueType]
    internal static vc_attributes.AccessType al;
    [FixedAddressValueType]
    internal static vc_attributes.AccessType an;
    [FixedAddressValueType]
    internal static bool ap;
    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe ar;
    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe aw;
    [FixedAddressValueType]
    internal static vc_attributes.AccessType ay;
    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe az;
    [FixedAddressValueType]
    internal static e.Progress.State ba;
    /// <summary>
    /// bc gates cdp: ccx sets it to 0, and while it is 0 cdp returns at once without touching ac,
    /// so the exit callback can run through cdp only after bc has been made nonzero.
    /// </summary>
    [FixedAddressValueType]
    internal static int bc;
    [FixedAddressValueType]
    internal static e.Progress.State bf;
    [FixedAddressValueType]
    internal static e.Progress.State bj;
    /// <summary>
    /// Slot count of the exit list; _initatexit_app_domain sets it to 32, which fills the 128 bytes
    /// it allocates when each slot is four bytes wide.
    /// </summary>
    [FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;
    /// <summary>
    /// Start of the exit list as returned by _encode_pointer, so it holds an encoded value that
    /// must pass through _decode_pointer before it can be dereferenced.
    /// </summary>
    [FixedAddressValueType]
    internal unsafe static delegate*<void>* __onexitbegin_app_domain;
    /// <summary>
    /// bn, bo, bq and bw get Write, NoAccess, ReadWrite and Read from ced, ceb, cee and cec; bs, bv
    /// and bx get Yes, Maybe and No from cdy, cea and cdz.
    /// </summary>
    [FixedAddressValueType]
    internal static vc_attributes.AccessType bn;
    [FixedAddressValueType]
    internal static vc_attributes.AccessType bo;
    [FixedAddressValueType]
    internal static vc_attributes.AccessType bq;
    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe bs;
    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe bv;
    /// <summary>
    /// End marker of the exit list; _initatexit_app_domain copies the encoded start into it, so
    /// start and end are equal right after setup.
    /// </summary>
    [FixedAddressValueType]
    internal unsafe static delegate*<void>* __onexitend_app_domain;
    [FixedAddressValueType]
    internal static vc_attributes.AccessType bw;
    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe bx;
    /// <summary>
    /// Holds the IntPtr form of a GCHandle, or null when none is stored; cef rebuilds and boxes a
    /// GCHandle from it and returns null in the null case, while ceg and cel set it to null before
    /// handing a new object to ceh.
    /// </summary>
    [FixedAddressValueType]
    internal unsafe static void* cc;
    /// <summary>
    /// Nesting count for cel: cel sets it to 0 when it had to create a fresh object and then adds
    /// one on every call, while cem and ces each subtract one and call cej when the count reaches
    /// exactly zero.
    /// </summary>
    [FixedAddressValueType]
    internal static int cd;
    /// <summary>
    /// cg, ch, cj and cp get Write, NoAccess, ReadWrite and Read from cey, cew, cez and cex; cl, co
    /// and cq get Yes, Maybe and No from cet, cev and ceu.
    /// </summary>
    [FixedAddressValueType]
    internal static vc_attributes.AccessType cg;
    [FixedAddressValueType]
    internal static vc_attributes.AccessType ch;
    [FixedAddressValueType]
    internal static vc_attributes.AccessType cj;
    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe cl;
    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe co;
    [FixedAddressValueType]
    internal static vc_attributes.AccessType cp;
    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe cq;
    /// <summary>
    /// cu, cv, cx and dd get Write, NoAccess, ReadWrite and Read from cfh, cff, cfi and cfg; cz, dc
    /// and de get Yes, Maybe and No from cfc, cfe and cfd.
    /// </summary>
    [FixedAddressValueType]
    internal static vc_attributes.AccessType cu;
    [FixedAddressValueType]
    internal static vc_attributes.AccessType cv;
    [FixedAddressValueType]
    internal static vc_attributes.AccessType cx;
    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe cz;
    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe dc;
    [FixedAddressValueType]
    internal static vc_attributes.AccessType dd;
    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe de;
    [FixedAddressValueType]
    internal static m dj;
    [FixedAddressValueType]
    internal static _s__RTTICompleteObjectLocator dl;
    [FixedAddressValueType]
    internal static d.o dn;
    /// <summary>
    /// dp, dr, dt and ec get Write, NoAccess, ReadWrite and Read from cfs, cfq, cft and cfr; dv, ea
    /// and ed get Yes, Maybe and No from cfn, cfp and cfo.
    /// </summary>
    [FixedAddressValueType]
    internal static vc_attributes.AccessType dp;
    [FixedAddressValueType]
    internal static _s__RTTIClassHierarchyDescriptor dq;
    [FixedAddressValueType]
    internal static vc_attributes.AccessType dr;
    [FixedAddressValueType]
    internal static vc_attributes.AccessType dt;
    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe dv;
    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe ea;
    [FixedAddressValueType]
    internal static vc_attributes.AccessType ec;
    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe ed;
    [FixedAddressValueType]
    internal static p ef;
    [FixedAddressValueType]
    internal static _s__RTTIBaseClassDescriptor2 ek;
    [FixedAddressValueType]
    internal static __type_info_node __type_info_root_node;
    /// <summary>
    /// em, en, ep and ev get Write, NoAccess, ReadWrite and Read from cgo, cgm, cgp and cgn; er, eu
    /// and ew get Yes, Maybe and No from cgj, cgl and cgk.
    /// </summary>
    [FixedAddressValueType]
    internal static vc_attributes.AccessType em;
    [FixedAddressValueType]
    internal static vc_attributes.AccessType en;
    [FixedAddressValueType]
    internal static vc_attributes.AccessType ep;
    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe er;
    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe eu;
    [FixedAddressValueType]
    internal static vc_attributes.AccessType ev;
    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe ew;
    [FixedAddressValueType]
    internal static int fa;
    [FixedAddressValueType]
    internal static int fb;
    [FixedAddressValueType]
    internal static int fc;
    [FixedAddressValueType]
    internal static int fd;
    [FixedAddressValueType]
    internal static int fe;
    [FixedAddressValueType]
    internal static int ff;
    /// <summary>
    /// fg is set to positive infinity by cgy and copied into fj by cgz, so cgz must run after cgy
    /// for fj to hold infinity rather than 0.0.
    /// </summary>
    [FixedAddressValueType]
    internal static double fg;
    /// <summary>
    /// fh, fk, fm and fu get Write, NoAccess, ReadWrite and Read from cgw, cgu, cgx and cgv; fo, fs
    /// and fv get Yes, Maybe and No from cgr, cgt and cgs.
    /// </summary>
    [FixedAddressValueType]
    internal static vc_attributes.AccessType fh;
    [FixedAddressValueType]
    internal static double fj;
    [FixedAddressValueType]
    internal static vc_attributes.AccessType fk;
    [FixedAddressValueType]
    internal static vc_attributes.AccessType fm;
    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe fo;
    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe fs;
    [FixedAddressValueType]
    internal static complex ft;
    [FixedAddressValueType]
    internal static vc_attributes.AccessType fu;
    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe fv;
    [FixedAddressValueType]
    internal static float fw;
    [FixedAddressValueType]
    internal static float fy;
    [FixedAddressValueType]
    internal static complex gb;
    [FixedAddressValueType]
    internal static int gc;
    [FixedAddressValueType]
    internal static int gd;
    [FixedAddressValueType]
    internal static int ge;
    [FixedAddressValueType]
    internal static complex gf;
    [FixedAddressValueType]
    internal static int gg;
    [FixedAddressValueType]
    internal static int gh;
    [FixedAddressValueType]
    internal static int gi;
    [FixedAddressValueType]
    internal static int gq;
    [FixedAddressValueType]
    internal static int gr;
    [FixedAddressValueType]
    internal static complex gs;
    [FixedAddressValueType]
    internal static int gt;
    [FixedAddressValueType]
    internal static int gu;
    [FixedAddressValueType]
    internal static int gv;
    [FixedAddressValueType]
    internal static int gw;
    [FixedAddressValueType]
    internal static int gx;
    [FixedAddressValueType]
    internal static int gy;
    [FixedAddressValueType]
    internal static int gz;
    [FixedAddressValueType]
    internal static int ha;
    [FixedAddressValueType]
    internal static int hb;
    [FixedAddressValueType]
    internal static int hc;
    [FixedAddressValueType]
    internal static int hd;
    [FixedAddressValueType]
    internal static int he;
    [FixedAddressValueType]
    internal static int hm;
    [FixedAddressValueType]
    internal static int hn;
    [FixedAddressValueType]
    internal static complex ho;
    [FixedAddressValueType]
    internal static int hp;
    [FixedAddressValueType]
    internal static int hq;
    [FixedAddressValueType]
    internal static int hr;
    [FixedAddressValueType]
    internal static int hs;
    [FixedAddressValueType]
    internal static int ht;
    [FixedAddressValueType]
    internal static int hu;
    [FixedAddressValueType]
    internal static int hv;
    [FixedAddressValueType]
    internal static int hw;
    [FixedAddressValueType]
    internal static int hx;
    [FixedAddressValueType]
    internal static int ig;
    [FixedAddressValueType]
    internal static int ih;
    [FixedAddressValueType]
    internal static int ii;
    [FixedAddressValueType]
    internal static int ij;
    [FixedAddressValueType]
    internal static int ik;
    [FixedAddressValueType]
    internal static int il;
    [FixedAddressValueType]
    internal static int im;
    [FixedAddressValueType]
    internal static int io;
    [FixedAddressValueType]
    internal static int ip;
    [FixedAddressValueType]
    internal static int iq;
    [FixedAddressValueType]
    internal static int ir;
    [FixedAddressValueType]
    internal static int it;
    [FixedAddressValueType]
    internal static complex iu;
    [FixedAddressValueType]
    internal static int iw;
    [FixedAddressValueType]
    internal static int ix;
    [FixedAddressValueType]
    internal static int iy;
    [FixedAddressValueType]
    internal static int iz;
    [FixedAddressValueType]
    internal static int ja;
    [FixedAddressValueType]
    internal static complex jb;
    [FixedAddressValueType]
    internal static int jc;
    [FixedAddressValueType]
    internal static int je;
    [FixedAddressValueType]
    internal static complex jf;
    [FixedAddressValueType]
    internal static int jg;
    [FixedAddressValueType]
    internal static int jh;
    [FixedAddressValueType]
    internal static int ji;
    [FixedAddressValueType]
    internal static int jj;
    [FixedAddressValueType]
    internal static int jk;
    [FixedAddressValueType]
    internal static int jp;
    [FixedAddressValueType]
    internal static int jq;
    [FixedAddressValueType]
    internal static int jr;
    [FixedAddressValueType]
    internal static int js;
    [FixedAddressValueType]
    internal static int jt;
    [FixedAddressValueType]
    internal static int ju;
    [FixedAddressValueType]
    internal static int jv;
    [FixedAddressValueType]
    internal static int jw;
    [FixedAddressValueType]
    internal static int jx;
    [FixedAddressValueType]
    internal static int jy;
    [FixedAddressValueType]
    internal static complex jz;
    [FixedAddressValueType]
    internal static complex ka;
    [FixedAddressValueType]
    internal static int kb;
    [FixedAddressValueType]
    internal static int kj;
    [FixedAddressValueType]
    internal static int kk;
    [FixedAddressValueType]
    internal static complex kl;
    [FixedAddressValueType]
    internal static int km;
    [FixedAddressValueType]
    internal static complex kn;
    [FixedAddressValueType]
    internal static int ko;
    [FixedAddressValueType]
    internal static int kp;
    [FixedAddressValueType]
    internal static int kq;
    [FixedAddressValueType]
    internal static int kv;
    [FixedAddressValueType]
    internal static int kw;
    [FixedAddressValueType]
    internal static int kx;
    [FixedAddressValueType]
    internal static int ky;
    [FixedAddressValueType]
    internal static int kz;
    [FixedAddressValueType]
    internal static complex la;
    [FixedAddressValueType]
    internal static int lb;
    [FixedAddressValueType]
    internal static int lc;
    [FixedAddressValueType]
    internal static int ld;
    [FixedAddressValueType]
    internal static int le;
    [FixedAddressValueType]
    internal static complex lf;
    [FixedAddressValueType]
    internal static int lk;
    [FixedAddressValueType]
    internal static complex ll;
    [FixedAddressValueType]
    internal static int lm;
    [FixedAddressValueType]
    internal static int ln;
    [FixedAddressValueType]
    internal static int lo;
    [FixedAddressValueType]
    internal static int lp;
    [FixedAddressValueType]
    internal static int lq;
    [FixedAddressValueType]
    internal static int lv;
    [FixedAddressValueType]
    internal static complex lw;
    [FixedAddressValueType]
    internal static int lx;
    [FixedAddressValueType]
    internal static int ly;
    [FixedAddressValueType]
    internal static int lz;
    [FixedAddressValueType]
    internal static int ma;
    [FixedAddressValueType]
    internal static int mb;
    [FixedAddressValueType]
    internal static int mc;
    [FixedAddressValueType]
    internal static complex md;
    [FixedAddressValueType]
    internal static int me;
    [FixedAddressValueType]
    internal static int mf;
    [FixedAddressValueType]
    internal static int mn;
    [FixedAddressValueType]
    internal static int mo;
    [FixedAddressValueType]
    internal static int mp;
    [FixedAddressValueType]
    internal static int mq;
    [FixedAddressValueType]
    internal static int mr;
    [FixedAddressValueType]
    internal static complex ms;
    [FixedAddressValueType]
    internal static complex mt;
    [FixedAddressValueType]
    internal static int mu;
    [FixedAddressValueType]
    internal static int nc;
    [FixedAddressValueType]
    internal static float nd;
    [FixedAddressValueType]
    internal static int ne;
    [FixedAddressValueType]
    internal static int nf;
    [FixedAddressValueType]
    internal static int ng;
    [FixedAddressValueType]
    internal static int nh;
    [FixedAddressValueType]
    internal static complex ni;
    [FixedAddressValueType]
    internal static int nj;
    [FixedAddressValueType]
    internal static int no;
    [FixedAddressValueType]
    internal static int np;
    [FixedAddressValueType]
    internal static int nq;
    [FixedAddressValueType]
    internal static int nr;
    [FixedAddressValueType]
    internal static complex ns;
    [FixedAddressValueType]
    internal static int nt;
    [FixedAddressValueType]
    internal static int nu;
    [FixedAddressValueType]
    internal static int nv;
    [FixedAddressValueType]
    internal static int nw;
    [FixedAddressValueType]
    internal static int nx;
    [FixedAddressValueType]
    internal static complex ny;
    [FixedAddressValueType]
    internal static int nz;
    [FixedAddressValueType]
    internal static int oa;
    [FixedAddressValueType]
    internal static int of;
    [FixedAddressValueType]
    internal static int og;
    [FixedAddressValueType]
    internal static int oh;
    [FixedAddressValueType]
    internal static int oi;
    [FixedAddressValueType]
    internal static int oj;
    [FixedAddressValueType]
    internal static int ok;
    [FixedAddressValueType]
    internal static complex ol;
    [FixedAddressValueType]
    internal static int om;
    [FixedAddressValueType]
    internal static int oo;
    [FixedAddressValueType]
    internal static int ou;
    [FixedAddressValueType]
    internal static int ov;
    [FixedAddressValueType]
    internal static complex ow;
    [FixedAddressValueType]
    internal static int ox;
    [FixedAddressValueType]
    internal static int oy;
    [FixedAddressValueType]
    internal static int oz;
    [FixedAddressValueType]
    internal static int pa;
    [FixedAddressValueType]
    internal static int pb;
    [FixedAddressValueType]
    internal static complex pc;
    [FixedAddressValueType]
    internal static int pd;
    [FixedAddressValueType]
    internal static int pe;
    [FixedAddressValueType]
    internal static int pf;
    [FixedAddressValueType]
    internal static int pg;
    [FixedAddressValueType]
    internal static int ph;
    [FixedAddressValueType]
    internal static int pi;
    [FixedAddressValueType]
    internal static int pj;
    [FixedAddressValueType]
    internal static int pk;
    [FixedAddressValueType]
    internal static int pl;
    [FixedAddressValueType]
    internal static complex pm;
    [FixedAddressValueType]
    internal static int pn;
    [FixedAddressValueType]
    internal static int po;
    [FixedAddressValueType]
    internal static int pp;
    [FixedAddressValueType]
    internal static int pq;
    [FixedAddressValueType]
    internal static int pr;
    [FixedAddressValueType]
    internal static complex ps;
    [FixedAddressValueType]
    internal static int qa;
    [FixedAddressValueType]
    internal static int qb;
    [FixedAddressValueType]
    internal static complex qc;
    [FixedAddressValueType]
    internal static int qd;
    [FixedAddressValueType]
    internal static int qe;
    [FixedAddressValueType]
    internal static int qf;
    [FixedAddressValueType]
    internal static int qg;
    [FixedAddressValueType]
    internal static complex qh;
    [FixedAddressValueType]
    internal static complex qp;
    [FixedAddressValueType]
    internal static int qq;
    [FixedAddressValueType]
    internal static int qr;
    [FixedAddressValueType]
    internal static complex qs;
    [FixedAddressValueType]
    internal static int qt;
    [FixedAddressValueType]
    internal static int qu;
    [FixedAddressValueType]
    internal static int qv;
    [FixedAddressValueType]
    internal static int qw;
    [FixedAddressValueType]
    internal static int re;
    [FixedAddressValueType]
    internal static int rf;
    [FixedAddressValueType]
    internal static int rg;
    [FixedAddressValueType]
    internal static int rh;
    [FixedAddressValueType]
    internal static complex ri;
    [FixedAddressValueType]
    internal static int rj;
    [FixedAddressValueType]
    internal static int rk;
    [FixedAddressValueType]
    internal static int ry;
    [FixedAddressValueType]
    internal static int rz;
    [FixedAddressValueType]
    internal static int sa;
    [FixedAddressValueType]
    internal static int sc;
    [FixedAddressValueType]
    internal static int sd;
    [FixedAddressValueType]
    internal static complex se;
    [FixedAddressValueType]
    internal static int sf;
    [FixedAddressValueType]
    internal static int sg;
    [FixedAddressValueType]
    internal static int sh;
    [FixedAddressValueType]
    internal static int si;
    [FixedAddressValueType]
    internal static int sj;
    [FixedAddressValueType]
    internal static int sz;
    [FixedAddressValueType]
    internal static int ta;
    [FixedAddressValueType]
    internal static int tb;
    [FixedAddressValueType]
    internal static int tc;
    [FixedAddressValueType]
    internal static int td;
    [FixedAddressValueType]
    internal static int te;
    [FixedAddressValueType]
    internal static int tf;
    [FixedAddressValueType]
    internal static int tg;
    [FixedAddressValueType]
    internal static complex th;
    [FixedAddressValueType]
    internal static int ti;
    [FixedAddressValueType]
    internal static int tj;
    [FixedAddressValueType]
    internal static int ty;
    [FixedAddressValueType]
    internal static int tz;
    [FixedAddressValueType]
    internal static int ua;
    [FixedAddressValueType]
    internal static int ub;
    [FixedAddressValueType]
    internal static int uc;
    [FixedAddressValueType]
    internal static int ud;
    [FixedAddressValueType]
    internal static complex ue;
    [FixedAddressValueType]
    internal static int uf;
    [FixedAddressValueType]
    internal static int ug;
    [FixedAddressValueType]
    internal static int uh;
    [FixedAddressValueType]
    internal static int ui;
    [FixedAddressValueType]
    internal static int uw;
    [FixedAddressValueType]
    internal static complex ux;
    [FixedAddressValueType]
    internal static int uy;
    [FixedAddressValueType]
    internal static int uz;
    [FixedAddressValueType]
    internal static int va;
    [FixedAddressValueType]
    internal static int vb;
    [FixedAddressValueType]
    internal static int vc;
    [FixedAddressValueType]
    internal static int vd;
    [FixedAddressValueType]
    internal static int ve;
    [FixedAddressValueType]
    internal static int vf;
    [FixedAddressValueType]
    internal static int vg;
    [FixedAddressValueType]
    internal static int vv;
    [FixedAddressValueType]
    internal static int vw;
    [FixedAddressValueType]
    internal static int vx;
    [FixedAddressValueType]
    internal static complex vy;
    [FixedAddressValueType]
    internal static int vz;
    [FixedAddressValueType]
    internal static int wa;
    [FixedAddressValueType]
    internal static int wb;
    [FixedAddressValueType]
    internal static int wc;
    [FixedAddressValueType]
    internal static int wd;
    [FixedAddressValueType]
    internal static int we;
    [FixedAddressValueType]
    internal static int ws;
    [FixedAddressValueType]
    internal static int wt;
    [FixedAddressValueType]
    internal static int wu;
    [FixedAddressValueType]
    internal static int wv;
    [FixedAddressValueType]
    internal static int ww;
    [FixedAddressValueType]
    internal static int wx;
    [FixedAddressValueType]
    internal static int wy;
    [FixedAddressValueType]
    internal static int wz;
    [FixedAddressValueType]
    internal static complex xa;
    [FixedAddressValueType]
    internal static int xp;
    [FixedAddressValueType]
    internal static int xq;
    [FixedAddressValueType]
    internal static int xr;
    [FixedAddressValueType]
    internal static int xs;
    [FixedAddressValueType]
    internal static int xt;
    [FixedAddressValueType]
    internal static complex xu;
    [FixedAddressValueType]
    internal static complex xv;
    [FixedAddressValueType]
    internal static int xw;
    [FixedAddressValueType]
    internal static uint xx;
    [FixedAddressValueType]
    internal static int xy;
    [FixedAddressValueType]
    internal static int xz;
    [FixedAddressValueType]
    internal static int ya;
    [FixedAddressValueType]
    internal static complex yo;
    [FixedAddressValueType]
    internal static int yp;
    [FixedAddressValueType]
    internal static int yq;
    [FixedAddressValueType]
    internal static int yr;
    [FixedAddressValueType]
    internal static int ys;
    [FixedAddressValueType]
    internal static int yt;
    [FixedAddressValueType]
    internal static int yu;
    [FixedAddressValueType]
    internal static int yv;
    [FixedAddressValueType]
    internal static int yw;
    [FixedAddressValueType]
    internal static int yx;
    [FixedAddressValueType]
    internal static int yy;
    [FixedAddressValueType]
    internal static int yz;
    [FixedAddressValueType]
    internal static double za;
    [FixedAddressValueType]
    internal static int zb;
    [FixedAddressValueType]
    internal static int zc;
    [FixedAddressValueType]
    internal static int zd;
    [FixedAddressValueType]
    internal static int ze;
    [FixedAddressValueType]
    internal static int zf;
    [FixedAddressValueType]
    internal static int zg;
    [FixedAddressValueType]
    internal static int zh;
    [FixedAddressValueType]
    internal static int zi;
    [FixedAddressValueType]
    internal static int zj;
    [FixedAddressValueType]
    internal static int zk;
    [FixedAddressValueType]
    internal static int zl;
    [FixedAddressValueType]
    internal static int zm;
    [FixedAddressValueType]
    internal static int zn;
    [FixedAddressValueType]
    internal static int zo;
    [FixedAddressValueType]
    internal static int zp;
    [FixedAddressValueType]
    internal static int zq;
    [FixedAddressValueType]
    internal static double zr;
    [FixedAddressValueType]
    internal static int zy;
    [FixedAddressValueType]
    internal static double zz;
    [FixedAddressValueType]
    internal static int aaa;
    [FixedAddressValueType]
    internal static int aab;
    [FixedAddressValueType]
    internal static int aac;
    [FixedAddressValueType]
    internal static int aad;
    [FixedAddressValueType]
    internal static int aae;
    [FixedAddressValueType]
    internal static int aaf;
    [FixedAddressValueType]
    internal static int aag;
    [FixedAddressValueType]
    internal static int aah;
    [FixedAddressValueType]
    internal static int aai;
    [FixedAddressValueType]
    internal static int aaj;
    [FixedAddressValueType]
    internal static int aak;
    [FixedAddressValueType]
    internal static int aal;
    [FixedAddressValueType]
    internal static int aat;
    [FixedAddressValueType]
    internal static int aau;
    [FixedAddressValueType]
    internal static int aav;
    [FixedAddressValueType]
    internal static int aaw;
    [FixedAddressValueType]
    internal static int aax;
    [FixedAddressValueType]
    internal static int aay;
    [FixedAddressValueType]
    internal static int aaz;
    [FixedAddressValueType]
    internal static int aba;
    [FixedAddressValueType]
    internal static int abb;
    [FixedAddressValueType]
    internal static double abc;
    [FixedAddressValueType]
    internal static int abj;
    [FixedAddressValueType]
    internal static int abk;
    [FixedAddressValueType]
    internal static int abl;
    [FixedAddressValueType]
    internal static int abm;
    [FixedAddressValueType]
    internal static int abn;
    [FixedAddressValueType]
    internal static int abo;
    [FixedAddressValueType]
    internal static int abp;
    [FixedAddressValueType]
    internal static int abq;
    [FixedAddressValueType]
    internal static double abr;
    [FixedAddressValueType]
    internal static int abs;
    [FixedAddressValueType]
    internal static int abt;
    [FixedAddressValueType]
    internal static int abu;
    [FixedAddressValueType]
    internal static int abw;
    [FixedAddressValueType]
    internal static double abx;
    [FixedAddressValueType]
    internal static int aby;
    [FixedAddressValueType]
    internal static int abz;
    [FixedAddressValueType]
    internal static int aca;
    [FixedAddressValueType]
    internal static int acb;
    [FixedAddressValueType]
    internal static int acc;
    [FixedAddressValueType]
    internal static double acd;
    [FixedAddressValueType]
    internal static double ace;
    [FixedAddressValueType]
    internal static double acf;
    [FixedAddressValueType]
    internal static double acg;
    [FixedAddressValueType]
    internal static int ach;
    [FixedAddressValueType]
    internal static double aci;
    [FixedAddressValueType]
    internal static int acj;
    [FixedAddressValueType]
    internal static int ack;
    [FixedAddressValueType]
    internal static int acl;
    [FixedAddressValueType]
    internal static double acm;
    [FixedAddressValueType]
    internal static double acn;
    [FixedAddressValueType]
    internal static double aco;
    [FixedAddressValueType]
    internal static double acp;
    [FixedAddressValueType]
    internal static double acq;
    [FixedAddressValueType]
    internal static uint acr;
    [FixedAddressValueType]
    internal static int acs;
    [FixedAddressValueType]
    internal static double act;
    [FixedAddressValueType]
    internal static double acu;
    [FixedAddressValueType]
    internal static double acv;
    [FixedAddressValueType]
    internal static double acw;
    [FixedAddressValueType]
    internal static int acx;
    [FixedAddressValueType]
    internal static uint acy;
    [FixedAddressValueType]
    internal static double acz;
    [FixedAddressValueType]
    internal static double ada;
    [FixedAddressValueType]
    internal static int adb;
    [FixedAddressValueType]
    internal static double adc;
    [FixedAddressValueType]
    internal static double ade;
    [FixedAddressValueType]
    internal static double adf;
    [FixedAddressValueType]
    internal static int adg;
    [FixedAddressValueType]
    internal static double adl;
    [FixedAddressValueType]
    internal static double adm;
    [FixedAddressValueType]
    internal static d.w adn;
    [FixedAddressValueType]
    internal static double ado;
    [FixedAddressValueType]
    internal static double adp;
    [FixedAddressValueType]
    internal static double adq;
    [FixedAddressValueType]
    internal static d.w adr;
    [FixedAddressValueType]
    internal static double ads;
    [FixedAddressValueType]
    internal static double adt;
    [FixedAddressValueType]
    internal static double adu;
    [FixedAddressValueType]
    internal static double adv;
    [FixedAddressValueType]
    internal static double adw;
    [FixedAddressValueType]
    internal static double adx;
    [FixedAddressValueType]
    internal static double ady;
    [FixedAddressValueType]
    internal static d.w adz;
    [FixedAddressValueType]
    internal static double aea;
    [FixedAddressValueType]
    internal static double aeb;
    [FixedAddressValueType]
    internal static double aec;
    [FixedAddressValueType]
    internal unsafe static sbyte* aed;
    [FixedAddressValueType]
    internal static double aee;
    [FixedAddressValueType]
    internal static d.w aef;
    [FixedAddressValueType]
    internal static int aeg;
    [FixedAddressValueType]
    internal static double aeh;
    [FixedAddressValueType]
    internal static uint aei;
    [FixedAddressValueType]
    internal static int aen;
    [FixedAddressValueType]
    internal static int aeo;
    [FixedAddressValueType]
    internal static int aep;
    [FixedAddressValueType]
    internal static double aeq;
    [FixedAddressValueType]
    internal static int aer;
    [FixedAddressValueType]
    internal static int aes;
    [FixedAddressValueType]
    internal static int aet;
    [FixedAddressValueType]
    internal static int aeu;
    [FixedAddressValueType]
    internal static int aev;
    [FixedAddressValueType]
    internal static int aew;
    [FixedAddressValueType]
    internal static int aex;
    [FixedAddressValueType]
    internal static double aey;
    [FixedAddressValueType]
    internal static int aez;
    [FixedAddressValueType]
    internal static int afa;
    [FixedAddressValueType]
    internal static int afb;
    [FixedAddressValueType]
    internal static int afc;
    [FixedAddressValueType]
    internal static int afd;
    [FixedAddressValueType]
    internal static int afe;
    [FixedAddressValueType]
    internal static int aff;
    [FixedAddressValueType]
    internal static int afg;
    [FixedAddressValueType]
    internal static int afh;
    [FixedAddressValueType]
    internal static int afm;
    [FixedAddressValueType]
    internal static int afn;
    [FixedAddressValueType]
    internal static int afo;
    [FixedAddressValueType]
    internal static double afp;
    [FixedAddressValueType]
    internal static int afq;
    [FixedAddressValueType]
    internal static int afr;
    [FixedAddressValueType]
    internal static int afs;
    [FixedAddressValueType]
    internal static int aft;
    [FixedAddressValueType]
    internal static int afu;
    [FixedAddressValueType]
    internal static int afv;
    [FixedAddressValueType]
    internal static double afw;
    [FixedAddressValueType]
    internal static int afx;
    [FixedAddressValueType]
    internal static int afy;
    [FixedAddressValueType]
    internal static int agd;
    [FixedAddressValueType]
    internal static int age;
    [FixedAddressValueType]
    internal static int agf;
    [FixedAddressValueType]
    internal static int agg;
    [FixedAddressValueType]
    internal static double agh;
    [FixedAddressValueType]
    internal static int agi;
    [FixedAddressValueType]
    internal static int agj;
    [FixedAddressValueType]
    internal static int agk;
    [FixedAddressValueType]
    internal static int agl;
    [FixedAddressValueType]
    internal static int agq;
    [FixedAddressValueType]
    internal static int agr;
    [FixedAddressValueType]
    internal static int ags;
    [FixedAddressValueType]
    internal static int agt;
    [FixedAddressValueType]
    internal static int agu;
    [FixedAddressValueType]
    internal static double agv;
    [FixedAddressValueType]
    internal static int agw;
    [FixedAddressValueType]
    internal static int agx;
    [FixedAddressValueType]
    internal static double agy;
    [FixedAddressValueType]
    internal static int agz;
    [FixedAddressValueType]
    internal static int aha;
    [FixedAddressValueType]
    internal static int ahb;
    [FixedAddressValueType]
    internal static int ahc;
    [FixedAddressValueType]
    internal static int ahd;
    [FixedAddressValueType]
    internal static int ahe;
    [FixedAddressValueType]
    internal static int ahf;
    [FixedAddressValueType]
    internal static int ahg;
    [FixedAddressValueType]
    internal static double ahh;
    [FixedAddressValueType]
    internal static int ahi;
    [FixedAddressValueType]
    internal static int ahq;
    [FixedAddressValueType]
    internal static int ahr;
    [FixedAddressValueType]
    internal static int ahs;
    [FixedAddressValueType]
    internal static double aht;
    [FixedAddressValueType]
    internal static double ahu;
    [FixedAddressValueType]
    internal static int ahv;
    [FixedAddressValueType]
    internal static int ahw;
    [FixedAddressValueType]
    internal static int ahx;
    [FixedAddressValueType]
    internal static int aic;
    [FixedAddressValueType]
    internal static double aid;
    [FixedAddressValueType]
    internal static int aie;
    [FixedAddressValueType]
    internal static int aif;
    [FixedAddressValueType]
    internal static int aig;
    [FixedAddressValueType]
    internal static int aih;
    [FixedAddressValueType]
    internal static double aii;
    [FixedAddressValueType]
    internal static int aij;
    [FixedAddressValueType]
    internal static int aik;
    [FixedAddressValueType]
    internal static int ail;
    [FixedAddressValueType]
    internal static int aim;
    [FixedAddressValueType]
    internal static int air;
    [FixedAddressValueType]
    internal static int ais;
    [FixedAddressValueType]
    internal static double ait;
    [FixedAddressValueType]
    internal static int aiu;
    [FixedAddressValueType]
    internal static int aiv;
    [FixedAddressValueType]
    internal static int aiw;
    [FixedAddressValueType]
    internal static int aix;
    [FixedAddressValueType]
    internal static double ajc;
    [FixedAddressValueType]
    internal static int ajd;
    [FixedAddressValueType]
    internal static double aje;
    [FixedAddressValueType]
    internal static int ajf;
    [FixedAddressValueType]
    internal static int ajg;
    [FixedAddressValueType]
    internal static int ajh;
    [FixedAddressValueType]
    internal static int aji;
    [FixedAddressValueType]
    internal static int ajj;
    [FixedAddressValueType]
    internal static int ajk;
    [FixedAddressValueType]
    internal static int ajl;
    [FixedAddressValueType]
    internal static int ajm;
    [FixedAddressValueType]
    internal static int ajv;
    [FixedAddressValueType]
    internal static int ajw;
    [FixedAddressValueType]
    internal static double ajx;
    [FixedAddressValueType]
    internal static int ajy;
    [FixedAddressValueType]
    internal static int ajz;
    [FixedAddressValueType]
    internal static int aka;
    [FixedAddressValueType]
    internal static double akb;
    [FixedAddressValueType]
    internal static int akc;
    [FixedAddressValueType]
    internal static int akl;
    [FixedAddressValueType]
    internal static double akm;
    [FixedAddressValueType]
    internal static int akn;
    [FixedAddressValueType]
    internal static int ako;
    [FixedAddressValueType]
    internal static int akp;
    [FixedAddressValueType]
    internal static int akq;
    [FixedAddressValueType]
    internal static int akr;
    [FixedAddressValueType]
    internal static int ale;
    [FixedAddressValueType]
    internal static int alf;
    [FixedAddressValueType]
    internal static int alg;
    [FixedAddressValueType]
    internal static double alh;
    [FixedAddressValueType]
    internal static int ali;
    [FixedAddressValueType]
    internal static int alj;
    [FixedAddressValueType]
    internal static int alk;
    [FixedAddressValueType]
    internal static int all;
    [FixedAddressValueType]
    internal static int alm;
    [FixedAddressValueType]
    internal static int aln;
    [FixedAddressValueType]
    internal static int ama;
    [FixedAddressValueType]
    internal static int amb;
    [FixedAddressValueType]
    internal static int amc;
    [FixedAddressValueType]
    internal static int amd;
    [FixedAddressValueType]
    internal static double ame;
    [FixedAddressValueType]
    internal static int amf;
    [FixedAddressValueType]
    internal static int amg;
    [FixedAddressValueType]
    internal static int amh;
    [FixedAddressValueType]
    internal static int ami;
    [FixedAddressValueType]
    internal static int amj;
    [FixedAddressValueType]
    internal static int amw;
    [FixedAddressValueType]
    internal static int amx;
    [FixedAddressValueType]
    internal static int amy;
    [FixedAddressValueType]
    internal static int amz;
    [FixedAddressValueType]
    internal static double ana;
    [FixedAddressValueType]
    internal static int anb;
    [FixedAddressValueType]
    internal static int anc;
    [FixedAddressValueType]
    internal static int ane;
    [FixedAddressValueType]
    internal static int anf;
    [FixedAddressValueType]
    internal static int ang;
    [FixedAddressValueType]
    internal static int ant;
    [FixedAddressValueType]
    internal static int anu;
    [FixedAddressValueType]
    internal static int anv;
    [FixedAddressValueType]
    internal static int anw;
    [FixedAddressValueType]
    internal static int anx;
    [FixedAddressValueType]
    internal static int any;
    [FixedAddressValueType]
    internal static int anz;
    [FixedAddressValueType]
    internal static int aoa;
    [FixedAddressValueType]
    internal static int aob;
    [FixedAddressValueType]
    internal static double aoc;
    [FixedAddressValueType]
    internal static int aoq;
    [FixedAddressValueType]
    internal static int aor;
    [FixedAddressValueType]
    internal static int aos;
    [FixedAddressValueType]
    internal static double aot;
    [FixedAddressValueType]
    internal static int aou;
    [FixedAddressValueType]
    internal static int aov;
    [FixedAddressValueType]
    internal static int aow;
    [FixedAddressValueType]
    internal static int aox;
    [FixedAddressValueType]
    internal static int aoy;
    [FixedAddressValueType]
    internal static int apl;
    [FixedAddressValueType]
    internal static int apm;
    [FixedAddressValueType]
    internal static int apn;
    [FixedAddressValueType]
    internal static int apo;
    [FixedAddressValueType]
    internal static double app;
    [FixedAddressValueType]
    internal static int apq;
    [FixedAddressValueType]
    internal static int apr;
    [FixedAddressValueType]
    internal static int aps;
    [FixedAddressValueType]
    internal static int aqg;
    [FixedAddressValueType]
    internal static int aqh;
    [FixedAddressValueType]
    internal static int aqi;
    [FixedAddressValueType]
    internal static int aqj;
    [FixedAddressValueType]
    internal static int aqk;
    [FixedAddressValueType]
    internal static int aql;
    [FixedAddressValueType]
    internal static int aqm;
    [FixedAddressValueType]
    internal static int aqn;
    [FixedAddressValueType]
    internal static double aqo;
    [FixedAddressValueType]
    internal static int arb;
    [FixedAddressValueType]
    internal static double arc;
    [FixedAddressValueType]
    internal static int ard;
    [FixedAddressValueType]
    internal static int are;
    [FixedAddressValueType]
    internal static int arf;
    [FixedAddressValueType]
    internal static int arg;
    [FixedAddressValueType]
    internal static int arh;
    [FixedAddressValueType]
    internal static int ari;
    [FixedAddressValueType]
    internal static double arj;
    [FixedAddressValueType]
    internal static int ark;
    [FixedAddressValueType]
    internal static int arl;
    [FixedAddressValueType]
    internal static double arm;
    [FixedAddressValueType]
    internal static double arn;
    [FixedAddressValueType]
    internal static double aro;
    [FixedAddressValueType]
    internal static int arp;
    [FixedAddressValueType]
    internal static double arq;
    [FixedAddressValueType]
    internal static float arr;
    [FixedAddressValueType]
    internal static int ars;
    [FixedAddressValueType]
    internal static int art;
    [FixedAddressValueType]
    internal static double aru;
    [FixedAddressValueType]
    internal static int arv;
    [FixedAddressValueType]
    internal static int arw;
    [FixedAddressValueType]
    internal static int arx;
    [FixedAddressValueType]
    internal static float ary;
    [FixedAddressValueType]
    internal static int arz;
    [FixedAddressValueType]
    internal static double asa;
    [FixedAddressValueType]
    internal static int asb;
    [FixedAddressValueType]
    internal static int asc;
    [FixedAddressValueType]
    internal static int asd;
    [FixedAddressValueType]
    internal static int ase;
    [FixedAddressValueType]
    internal static int asf;
    [FixedAddressValueType]
    internal static int asg;
    [FixedAddressValueType]
    internal static int ash;
    [FixedAddressValueType]
    internal static int asi;
    [FixedAddressValueType]
    internal static int asj;
    [FixedAddressValueType]
    internal static int ask;
    [FixedAddressValueType]
    internal static int asl;
    [FixedAddressValueType]
    internal static int asm;
    [FixedAddressValueType]
    internal static int asn;
    [FixedAddressValueType]
    internal static int aso;
    [FixedAddressValueType]
    internal static int asp;
    [FixedAddressValueType]
    internal static int asq;
    [FixedAddressValueType]
    internal static double asr;
    [FixedAddressValueType]
    internal static int ass;
    [FixedAddressValueType]
    internal static int ast;
    [FixedAddressValueType]
    internal static int asu;
    [FixedAddressValueType]
    internal static int atb;
    [FixedAddressValueType]
    internal static int atc;
    [FixedAddressValueType]
    internal static float atd;
    [FixedAddressValueType]
    internal static int ate;
    [FixedAddressValueType]
    internal static int atf;
    [FixedAddressValueType]
    internal static int atg;
    [FixedAddressValueType]
    internal static int ath;
    [FixedAddressValueType]
    internal static int ati;
    [FixedAddressValueType]
    internal static int atj;
    [FixedAddressValueType]
    internal static int atk;
    [FixedAddressValueType]
    internal static int atl;
    [FixedAddressValueType]
    internal static int atm;
    [FixedAddressValueType]
    internal static int atn;
    [FixedAddressValueType]
    internal static int ato;
    [FixedAddressValueType]
    internal static int atw;
    [FixedAddressValueType]
    internal static int atx;
    [FixedAddressValueType]
    internal static int aty;
    [FixedAddressValueType]
    internal static int atz;
    [FixedAddressValueType]
    internal static int aua;
    [FixedAddressValueType]
    internal static int aub;
    [FixedAddressValueType]
    internal static int auc;
    [FixedAddressValueType]
    internal static int aud;
    [FixedAddressValueType]
    internal static float aue;
    [FixedAddressValueType]
    internal static int auf;
    [FixedAddressValueType]
    internal static int aum;
    [FixedAddressValueType]
    internal static int aun;
    [FixedAddressValueType]
    internal static int auo;
    [FixedAddressValueType]
    internal static int aup;
    [FixedAddressValueType]
    internal static int auq;
    [FixedAddressValueType]
    internal static int aur;
    [FixedAddressValueType]
    internal static int aus;
    [FixedAddressValueType]
    internal static int aut;
    [FixedAddressValueType]
    internal static int auu;
    [FixedAddressValueType]
    internal static float auv;
    [FixedAddressValueType]
    internal static int auw;
    [FixedAddressValueType]
    internal static int aux;
    [FixedAddressValueType]
    internal static float auz;
    [FixedAddressValueType]
    internal static int ava;
    [FixedAddressValueType]
    internal static int avb;
    [FixedAddressValueType]
    internal static int avc;
    [FixedAddressValueType]
    internal static int avd;
    [FixedAddressValueType]
    internal static int ave;
    [FixedAddressValueType]
    internal static int avf;
    [FixedAddressValueType]
    internal static int avg;
    [FixedAddressValueType]
    internal static int avh;
    [FixedAddressValueType]
    internal static float avi;
    [FixedAddressValueType]
    internal static int avj;
    [FixedAddressValueType]
    internal static float avk;
    [FixedAddressValueType]
    internal static float avl;
    [FixedAddressValueType]
    internal static uint avm;
    [FixedAddressValueType]
    internal static float avn;
    [FixedAddressValueType]
    internal static float avo;
    [FixedAddressValueType]
    internal static float avp;
    [FixedAddressValueType]
    internal static float avq;
    [FixedAddressValueType]
    internal static uint avr;
    [FixedAddressValueType]
    internal static float avs;
    [FixedAddressValueType]
    internal static float avt;
    [FixedAddressValueType]
    internal static float avu;
    [FixedAddressValueType]
    internal static float avv;
    [FixedAddressValueType]
    internal static float avw;
    [FixedAddressValueType]
    internal static float avx;
    [FixedAddressValueType]
    internal static float avy;
    [FixedAddressValueType]
    internal static int avz;
    [FixedAddressValueType]
    internal static int awa;
    [FixedAddressValueType]
    internal static float awb;
    [FixedAddressValueType]
    internal static int awc;
    [FixedAddressValueType]
    internal static int awd;
    [FixedAddressValueType]
    internal static float awi;
    [FixedAddressValueType]
    internal static int awj;
    [FixedAddressValueType]
    internal static float awk;
    [FixedAddressValueType]
    internal static float awl;
    [FixedAddressValueType]
    internal static d.w awm;
    [FixedAddressValueType]
    internal static float awn;
    [FixedAddressValueType]
    internal static float awo;
    [FixedAddressValueType]
    internal static float awp;
    [FixedAddressValueType]
    internal static float awq;
    [FixedAddressValueType]
    internal static float awr;
    [FixedAddressValueType]
    internal static d.w aws;
    [FixedAddressValueType]
    internal static float awt;
    [FixedAddressValueType]
    internal static uint awu;
    [FixedAddressValueType]
    internal static d.w awv;
    [FixedAddressValueType]
    internal static float aww;
    [FixedAddressValueType]
    internal static float awx;
    [FixedAddressValueType]
    internal static float awy;
    [FixedAddressValueType]
    internal static float awz;
    [FixedAddressValueType]
    internal static float axa;
    [FixedAddressValueType]
    internal static d.w axb;
    [FixedAddressValueType]
    internal static float axc;
    [FixedAddressValueType]
    internal static float axd;
    [FixedAddressValueType]
    internal static float axe;
    [FixedAddressValueType]
    internal unsafe static sbyte* axf;
    [FixedAddressValueType]
    internal static int axk;
    [FixedAddressValueType]
    internal static int axl;
    [FixedAddressValueType]
    internal static int axm;
    [FixedAddressValueType]
    internal static int axn;
    [FixedAddressValueType]
    internal static int axo;
    [FixedAddressValueType]
    internal static int axp;
    [FixedAddressValueType]
    internal static int axq;
    [FixedAddressValueType]
    internal static int axr;
    [FixedAddressValueType]
    internal static float axs;
    [FixedAddressValueType]
    internal static int axt;
    [FixedAddressValueType]
    internal static int axu;
    [FixedAddressValueType]
    internal static float axv;
    [FixedAddressValueType]
    internal static int axw;
    [FixedAddressValueType]
    internal static int axx;
    [FixedAddressValueType]
    internal static int axy;
    [FixedAddressValueType]
    internal static int axz;
    [FixedAddressValueType]
    internal static int aya;
    [FixedAddressValueType]
    internal static int ayf;
    [FixedAddressValueType]
    internal static float ayg;
    [FixedAddressValueType]
    internal static int ayh;
    [FixedAddressValueType]
    internal static int ayi;
    [FixedAddressValueType]
    internal static int ayj;
    [FixedAddressValueType]
    internal static int ayk;
    [FixedAddressValueType]
    internal static int ayl;
    [FixedAddressValueType]
    internal static float aym;
    [FixedAddressValueType]
    internal static int ayn;
    [FixedAddressValueType]
    internal static int ayo;
    [FixedAddressValueType]
    internal static int ayp;
    [FixedAddressValueType]
    internal static int ayq;
    [FixedAddressValueType]
    internal static int ayr;
    [FixedAddressValueType]
    internal static int ayw;
    [FixedAddressValueType]
    internal static float ayx;
    [FixedAddressValueType]
    internal static int ayy;
    [FixedAddressValueType]
    internal static int ayz;
    [FixedAddressValueType]
    internal static int aza;
    [FixedAddressValueType]
    internal static int azb;
    [FixedAddressValueType]
    internal static int azc;
    [FixedAddressValueType]
    internal static int azd;
    [FixedAddressValueType]
    internal static int aze;
    [FixedAddressValueType]
    internal static int azj;
    [FixedAddressValueType]
    internal static int azk;
    [FixedAddressValueType]
    internal static int azl;
    [FixedAddressValueType]
    internal static int azm;
    [FixedAddressValueType]
    internal static int azn;
    [FixedAddressValueType]
    internal static float azo;
    [FixedAddressValueType]
    internal static int azp;
    [FixedAddressValueType]
    internal static int azq;
    [FixedAddressValueType]
    internal static int azr;
    [FixedAddressValueType]
    internal static float azs;
    [FixedAddressValueType]
    internal static int azt;
    [FixedAddressValueType]
    internal static int azu;
    [FixedAddressValueType]
    internal static int azv;
    [FixedAddressValueType]
    internal static int azw;
    [FixedAddressValueType]
    internal static int azx;
    [FixedAddressValueType]
    internal static int azy;
    [FixedAddressValueType]
    internal static int azz;
    [FixedAddressValueType]
    internal static int baa;
    [FixedAddressValueType]
    internal static float bab;
    [FixedAddressValueType]
    internal static int baj;
    [FixedAddressValueType]
    internal static int bak;
    [FixedAddressValueType]
    internal static int bal;
    [FixedAddressValueType]
    internal static int bam;
    [FixedAddressValueType]
    internal static int ban;
    [FixedAddressValueType]
    internal static float bao;
    [FixedAddressValueType]
    internal static float bap;
    [FixedAddressValueType]
    internal static int baq;
    [FixedAddressValueType]
    internal static int bav;
    [FixedAddressValueType]
    internal static int baw;
    [FixedAddressValueType]
    internal static int bax;
    [FixedAddressValueType]
    internal static float bay;
    [FixedAddressValueType]
    internal static int baz;
    [FixedAddressValueType]
    internal static int bba;
    [FixedAddressValueType]
    internal static float bbb;
    [FixedAddressValueType]
    internal static int bbc;
    [FixedAddressValueType]
    internal static int bbd;
    [FixedAddressValueType]
    internal static int bbe;
    [FixedAddressValueType]
    internal static int bbf;
    [FixedAddressValueType]
    internal static int bbk;
    [FixedAddressValueType]
    internal static int bbl;
    [FixedAddressValueType]
    internal static int bbm;
    [FixedAddressValueType]
    internal static int bbn;
    [FixedAddressValueType]
    internal static int bbo;
    [FixedAddressValueType]
    internal static float bbp;
    [FixedAddressValueType]
    internal static int bbq;
    [FixedAddressValueType]
    internal static int bbv;
    [FixedAddressValueType]
    internal static float bbw;
    [FixedAddressValueType]
    internal static int bbx;
    [FixedAddressValueType]
    internal static int bby;
    [FixedAddressValueType]
    internal static float bbz;
    [FixedAddressValueType]
    internal static int bca;
    [FixedAddressValueType]
    internal static int bcb;
    [FixedAddressValueType]
    internal static int bcc;
    [FixedAddressValueType]
    internal static int bcd;
    [FixedAddressValueType]
    internal static int bce;
    [FixedAddressValueType]
    internal static int bcf;
    [FixedAddressValueType]
    internal static int bco;
    [FixedAddressValueType]
    internal static int bcp;
    [FixedAddressValueType]
    internal static int bcq;
    [FixedAddressValueType]
    internal static int bcr;
    [FixedAddressValueType]
    internal static float bcs;
    [FixedAddressValueType]
    internal static int bct;
    [FixedAddressValueType]
    internal static int bcu;
    [FixedAddressValueType]
    internal static float bcv;
    [FixedAddressValueType]
    internal static int bde;
    [FixedAddressValueType]
    internal static int bdf;
    [FixedAddressValueType]
    internal static float bdg;
    [FixedAddressValueType]
    internal static int bdh;
    [FixedAddressValueType]
    internal static int bdi;
    [FixedAddressValueType]
    internal static int bdj;
    [FixedAddressValueType]
    internal static int bdk;
    [FixedAddressValueType]
    internal static int bdx;
    [FixedAddressValueType]
    internal static int bdy;
    [FixedAddressValueType]
    internal static int bdz;
    [FixedAddressValueType]
    internal static int bea;
    [FixedAddressValueType]
    internal static int beb;
    [FixedAddressValueType]
    internal static int bec;
    [FixedAddressValueType]
    internal static int bed;
    [FixedAddressValueType]
    internal static float bee;
    [FixedAddressValueType]
    internal static int bef;
    [FixedAddressValueType]
    internal static int beg;
    [FixedAddressValueType]
    internal static int bet;
    [FixedAddressValueType]
    internal static int beu;
    [FixedAddressValueType]
    internal static int bev;
    [FixedAddressValueType]
    internal static int bew;
    [FixedAddressValueType]
    internal static int bex;
    [FixedAddressValueType]
    internal static float bey;
    [FixedAddressValueType]
    internal static int bez;
    [FixedAddressValueType]
    internal static int bfa;
    [FixedAddressValueType]
    internal static int bfb;
    [FixedAddressValueType]
    internal static int bfc;
    [FixedAddressValueType]
    internal static int bfp;
    [FixedAddressValueType]
    internal static int bfq;
    [FixedAddressValueType]
    internal static int bfr;
    [FixedAddressValueType]
    internal static int bfs;
    [FixedAddressValueType]
    internal static int bft;
    [FixedAddressValueType]
    internal static float bfu;
    [FixedAddressValueType]
    internal static int bfv;
    [FixedAddressValueType]
    internal static int bfw;
    [FixedAddressValueType]
    internal static int bfx;
    [FixedAddressValueType]
    internal static int bfy;
    [FixedAddressValueType]
    internal static float bgl;
    [FixedAddressValueType]
    internal static int bgm;
    [FixedAddressValueType]
    internal static int bgn;
    [FixedAddressValueType]
    internal static int bgo;
    [FixedAddressValueType]
    internal static int bgp;
    [FixedAddressValueType]
    internal static int bgq;
    [FixedAddressValueType]
    internal static int bgr;
    [FixedAddressValueType]
    internal static int bgs;
    [FixedAddressValueType]
    internal static int bgt;
    [FixedAddressValueType]
    internal static int bgu;
    [FixedAddressValueType]
    internal static int bhi;
    [FixedAddressValueType]
    internal static int bhj;
    [FixedAddressValueType]
    internal static int bhk;
    [FixedAddressValueType]
    internal static int bhl;
    [FixedAddressValueType]
    internal static int bhm;
    [FixedAddressValueType]
    internal static int bhn;
    [FixedAddressValueType]
    internal static int bho;
    [FixedAddressValueType]
    internal static int bhp;
    [FixedAddressValueType]
    internal static float bhq;
    [FixedAddressValueType]
    internal static int bid;
    [FixedAddressValueType]
    internal static int bie;
    [FixedAddressValueType]
    internal static int bif;
    [FixedAddressValueType]
    internal static int big;
    [FixedAddressValueType]
    internal static float bih;
    [FixedAddressValueType]
    internal static int bii;
    [FixedAddressValueType]
    internal static int bij;
    [FixedAddressValueType]
    internal static int bik;
    [FixedAddressValueType]
    internal static int biy;
    [FixedAddressValueType]
    internal static int biz;
    [FixedAddressValueType]
    internal static int bja;
    [FixedAddressValueType]
    internal static int bjb;
    [FixedAddressValueType]
    internal static int bjc;
    [FixedAddressValueType]
    internal static int bjd;
    [FixedAddressValueType]
    internal static int bje;
    [FixedAddressValueType]
    internal static float bjf;
    [FixedAddressValueType]
    internal static int bjg;
    [FixedAddressValueType]
    internal static int bjt;
    [FixedAddressValueType]
    internal static int bju;
    [FixedAddressValueType]
    internal static int bjv;
    [FixedAddressValueType]
    internal static int bjw;
    [FixedAddressValueType]
    internal static float bjx;
    [FixedAddressValueType]
    internal static int bjy;
    [FixedAddressValueType]
    internal static int bjz;
    [FixedAddressValueType]
    internal static int bka;
    /// <summary>
    /// bkc, bkd, bkf and bkl get Write, NoAccess, ReadWrite and Read from chf, chd, chg and che;
    /// bkh, bkk and bkm get Yes, Maybe and No from cha, chc and chb.
    /// </summary>
    [FixedAddressValueType]
    internal static vc_attributes.AccessType bkc;
    [FixedAddressValueType]
    internal static vc_attributes.AccessType bkd;
    [FixedAddressValueType]
    internal static vc_attributes.AccessType bkf;
    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe bkh;
    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe bkk;
    [FixedAddressValueType]
    internal static vc_attributes.AccessType bkl;
    [FixedAddressValueType]
    internal static vc_attributes.YesNoMaybe bkm;
    [FixedAddressValueType]
    internal static int bkq;
    [FixedAddressValueType]
    internal static int bkr;
    [FixedAddressValueType]
    internal static int bks;
    [FixedAddressValueType]
    internal static int bkt;
    [FixedAddressValueType]
    internal static int bku;
    [FixedAddressValueType]
    internal static int bkv;
    [FixedAddressValueType]
    internal static doublecomplex bkw;
    [FixedAddressValueType]
    internal static int bkx;
    [FixedAddressValueType]
    internal static int bky;
    [FixedAddressValueType]
    internal static int bkz;
    [FixedAddressValueType]
    internal static int bla;
    [FixedAddressValueType]
    internal static int blb;
    [FixedAddressValueType]
    internal static int blc;
    [FixedAddressValueType]
    internal static doublecomplex bld;
    [FixedAddressValueType]
    internal static doublecomplex ble;
    [FixedAddressValueType]
    internal static int blf;
    [FixedAddressValueType]
    internal static int blg;
    [FixedAddressValueType]
    internal static int blh;
    [FixedAddressValueType]
    internal static int bli;
    [FixedAddressValueType]
    internal static int blj;
    [FixedAddressValueType]
    internal static int blr;
    [FixedAddressValueType]
    internal static int bls;
    [FixedAddressValueType]
    internal static int blt;
    [FixedAddressValueType]
    internal static int blu;
    [FixedAddressValueType]
    internal static int blv;
    [FixedAddressValueType]
    internal static int blw;
    [FixedAddressValueType]
    internal static int blx;
    [FixedAddressValueType]
    internal static int bly;
    [FixedAddressValueType]
    internal static int blz;
    [FixedAddressValueType]
    internal static doublecomplex bma;
    [FixedAddressValueType]
    internal static int bmb;
    [FixedAddressValueType]
    internal static int bmc;
    [FixedAddressValueType]
    internal static int bmd;
    [FixedAddressValueType]
    internal static int bme;
    [FixedAddressValueType]
    internal static int bmf;
    [FixedAddressValueType]
    internal static int bmn;
    [FixedAddressValueType]
    internal static doublecomplex bmo;
    [FixedAddressValueType]
    internal static int bmp;
    [FixedAddressValueType]
    internal static int bmq;
    [FixedAddressValueType]
    internal static int bmr;
    [FixedAddressValueType]
    internal static int bms;
    [FixedAddressValueType]
    internal static int bmt;
    [FixedAddressValueType]
    internal static int bmu;
    [FixedAddressValueType]
    internal static int bmv;
    [FixedAddressValueType]
    internal static int bmw;
    [FixedAddressValueType]
    internal static int bmx;
    [FixedAddressValueType]
    internal static int bmy;
    [FixedAddressValueType]
    internal static int bng;
    [FixedAddressValueType]
    internal static int bnh;
    [FixedAddressValueType]
    internal static int bni;
    [FixedAddressValueType]
    internal static int bnj;
    [FixedAddressValueType]
    internal static int bnk;
    [FixedAddressValueType]
    internal static int bnl;
    [FixedAddressValueType]
    internal static int bnm;
    [FixedAddressValueType]
    internal static int bnn;
    [FixedAddressValueType]
    internal static doublecomplex bno;
    [FixedAddressValueType]
    internal static int bnp;
    [FixedAddressValueType]
    internal static int bnq;
    [FixedAddressValueType]
    internal static int bnr;
    [FixedAddressValueType]
    internal static int bns;
    [FixedAddressValueType]
    internal static int bnu;
    [FixedAddressValueType]
    internal static int bnv;
    [FixedAddressValueType]
    internal static int bnw;
    [FixedAddressValueType]
    internal static int bnx;
    [FixedAddressValueType]
    internal static doublecomplex bny;
    [FixedAddressValueType]
    internal static int bnz;
    [FixedAddressValueType]
    internal static int boa;
    [FixedAddressValueType]
    internal static int boc;
    [FixedAddressValueType]
    internal static int bod;
    [FixedAddressValueType]
    internal static doublecomplex boe;
    [FixedAddressValueType]
    internal static int bof;
    [FixedAddressValueType]
    internal static int bog;
    [FixedAddressValueType]
    internal static int boh;
    [FixedAddressValueType]
    internal static int boi;
    [FixedAddressValueType]
    internal static int bon;
    [FixedAddressValueType]
    internal static int boo;
    [FixedAddressValueType]
    internal static doublecomplex bop;
    [FixedAddressValueType]
    internal static int boq;
    [FixedAddressValueType]
    internal static int bor;
    [FixedAddressValueType]
    internal static int bos;
    [FixedAddressValueType]
    internal static int bot;
    [FixedAddressValueType]
    internal static int bou;
    [FixedAddressValueType]
    internal static int bov;
    [FixedAddressValueType]
    internal static doublecomplex bow;
    [FixedAddressValueType]
    internal static int box;
    [FixedAddressValueType]
    internal static int boy;
    [FixedAddressValueType]
    internal static int boz;
    [FixedAddressValueType]
    internal static int bph;
    [FixedAddressValueType]
    internal static doublecomplex bpi;
    [FixedAddressValueType]
    internal static doublecomplex bpj;
    [FixedAddressValueType]
    internal static int bpk;
    [FixedAddressValueType]
    internal static int bpl;
    [FixedAddressValueType]
    internal static int bpm;
    [FixedAddressValueType]
    internal static int bpn;
    [FixedAddressValueType]
    internal static int bpo;
    [FixedAddressValueType]
    internal static doublecomplex bpt;
    [FixedAddressValueType]
    internal static int bpu;
    [FixedAddressValueType]
    internal static int bpv;
    [FixedAddressValueType]
    internal static int bpw;
    [FixedAddressValueType]
    internal static int bpx;
    [FixedAddressValueType]
    internal static doublecomplex bpy;
    [FixedAddressValueType]
    internal static int bpz;
    [FixedAddressValueType]
    internal static int bqa;
    [FixedAddressValueType]
    internal static int bqb;
    [FixedAddressValueType]
    internal static int bqc;
    [FixedAddressValueType]
    internal static int bqd;
    [FixedAddressValueType]
    internal static int bqi;
    [FixedAddressValueType]
    internal static int bqj;
    [FixedAddressValueType]
    internal static doublecomplex bqk;
    [FixedAddressValueType]
    internal static int bql;
    [FixedAddressValueType]
    internal static int bqm;
    [FixedAddressValueType]
    internal static int bqn;
    [FixedAddressValueType]
    internal static int bqo;
    [FixedAddressValueType]
    internal static int bqt;
    [FixedAddressValueType]
    internal static int bqu;
    [FixedAddressValueType]
    internal static int bqv;
    [FixedAddressValueType]
    internal static int bqw;
    [FixedAddressValueType]
    internal static int bqx;
    [FixedAddressValueType]
    internal static int bqy;
    [FixedAddressValueType]
    internal static int bqz;
    [FixedAddressValueType]
    internal static int bra;
    [FixedAddressValueType]
    internal static int brb;
    [FixedAddressValueType]
    internal static doublecomplex brc;
    [FixedAddressValueType]
    internal static doublecomplex brd;
    [FixedAddressValueType]
    internal static int brl;
    [FixedAddressValueType]
    internal static int brm;
    [FixedAddressValueType]
    internal static int brn;
    [FixedAddressValueType]
    internal static doublecomplex bro;
    [FixedAddressValueType]
    internal static int brp;
    [FixedAddressValueType]
    internal static doublecomplex brq;
    [FixedAddressValueType]
    internal static int brr;
    [FixedAddressValueType]
    internal static int brs;
    [FixedAddressValueType]
    internal static int bsa;
    [FixedAddressValueType]
    internal static doublecomplex bsb;
    [FixedAddressValueType]
    internal static double bsc;
    [FixedAddressValueType]
    internal static int bsd;
    [FixedAddressValueType]
    internal static int bse;
    [FixedAddressValueType]
    internal static int bsf;
    [FixedAddressValueType]
    internal static int bsg;
    [FixedAddressValueType]
    internal static int bsh;
    [FixedAddressValueType]
    internal static int bsm;
    [FixedAddressValueType]
    internal static int bsn;
    [FixedAddressValueType]
    internal static int bso;
    [FixedAddressValueType]
    internal static doublecomplex bsp;
    [FixedAddressValueType]
    internal static int bsq;
    [FixedAddressValueType]
    internal static int bsr;
    [FixedAddressValueType]
    internal static int bss;
    [FixedAddressValueType]
    internal static int bst;
    [FixedAddressValueType]
    internal static doublecomplex bsu;
    [FixedAddressValueType]
    internal static int bsv;
    [FixedAddressValueType]
    internal static int bsw;
    [FixedAddressValueType]
    internal static int bsx;
    [FixedAddressValueType]
    internal static int bsy;
    [FixedAddressValueType]
    internal static int btd;
    [FixedAddressValueType]
    internal static int bte;
    [FixedAddressValueType]
    internal static int btf;
    [FixedAddressValueType]
    internal static int btg;
    [FixedAddressValueType]
    internal static int bth;
    [FixedAddressValueType]
    internal static int bti;
    [FixedAddressValueType]
    internal static int btj;
    [FixedAddressValueType]
    internal static int btk;
    [FixedAddressValueType]
    internal static doublecomplex btl;
    [FixedAddressValueType]
    internal static int btq;
    [FixedAddressValueType]
    internal static doublecomplex btr;
    [FixedAddressValueType]
    internal static int bts;
    [FixedAddressValueType]
    internal static int btt;
    [FixedAddressValueType]
    internal static int btu;
    [FixedAddressValueType]
    internal static int btv;
    [FixedAddressValueType]
    internal static int btw;
    [FixedAddressValueType]
    internal static doublecomplex btx;
    [FixedAddressValueType]
    internal static int bty;
    [FixedAddressValueType]
    internal static int btz;
    [FixedAddressValueType]
    internal static int bua;
    [FixedAddressValueType]
    internal static int bub;
    [FixedAddressValueType]
    internal static int buc;
    [FixedAddressValueType]
    internal static double bud;
    [FixedAddressValueType]
    internal static doublecomplex bue;
    [FixedAddressValueType]
    internal static double buf;
    [FixedAddressValueType]
    internal static int bug;
    [FixedAddressValueType]
    internal static int buh;
    [FixedAddressValueType]
    internal static int bui;
    [FixedAddressValueType]
    internal static int buj;
    [FixedAddressValueType]
    internal static int buk;
    [FixedAddressValueType]
    internal static doublecomplex bul;
    [FixedAddressValueType]
    internal static int but;
    [FixedAddressValueType]
    internal static int buu;
    [FixedAddressValueType]
    internal static doublecomplex buv;
    [FixedAddressValueType]
    internal static int buw;
    [FixedAddressValueType]
    internal static doublecomplex bux;
    [FixedAddressValueType]
    internal static int buy;
    [FixedAddressValueType]
    internal static int buz;
    [FixedAddressValueType]
    internal static int bva;
    [FixedAddressValueType]
    internal static int bvi;
    [FixedAddressValueType]
    internal static doublecomplex bvj;
    [FixedAddressValueType]
    internal static int bvk;
    [FixedAddressValueType]
    internal static int bvl;
    [FixedAddressValueType]
    internal static int bvm;
    [FixedAddressValueType]
    internal static int bvn;
    [FixedAddressValueType]
    internal static int bvo;
    [FixedAddressValueType]
    internal static int bwc;
    [FixedAddressValueType]
    internal static int bwd;
    [FixedAddressValueType]
    internal static int bwe;
    [FixedAddressValueType]
    internal static int bwf;
    [FixedAddressValueType]
    internal static int bwg;
    [FixedAddressValueType]
    internal static doublecomplex bwh;
    [FixedAddressValueType]
    internal static int bwi;
    [FixedAddressValueType]
    internal static int bwj;
    [FixedAddressValueType]
    internal static int bwk;
    [FixedAddressValueType]
    internal static int bwl;
    [FixedAddressValueType]
    internal static int bwm;
    [FixedAddressValueType]
    internal static int bxa;
    [FixedAddressValueType]
    internal static int bxb;
    [FixedAddressValueType]
    internal static int bxc;
    [FixedAddressValueType]
    internal static int bxd;
    [FixedAddressValueType]
    internal static doublecomplex bxe;
    [FixedAddressValueType]
    internal static int bxf;
    [FixedAddressValueType]
    internal static int bxg;
    [FixedAddressValueType]
    internal static int bxh;
    [FixedAddressValueType]
    internal static int bxi;
    [FixedAddressValueType]
    internal static int bxj;
    [FixedAddressValueType]
    internal static int bxk;
    [FixedAddressValueType]
    internal static int bxy;
    [FixedAddressValueType]
    internal static int bxz;
    [FixedAddressValueType]
    internal static int bya;
    [FixedAddressValueType]
    internal static int byb;
    [FixedAddressValueType]
    internal static int byc;
    [FixedAddressValueType]
    internal static int byd;
    [FixedAddressValueType]
    internal static int bye;
    [FixedAddressValueType]
    internal static doublecomplex byf;
    [FixedAddressValueType]
    internal static int byg;
    [FixedAddressValueType]
    internal static int byh;
    [FixedAddressValueType]
    internal static int byi;
    [FixedAddressValueType]
    internal static int byx;
    [FixedAddressValueType]
    internal static int byy;
    [FixedAddressValueType]
    internal static int byz;
    [FixedAddressValueType]
    internal static int bza;
    [FixedAddressValueType]
    internal static int bzb;
    [FixedAddressValueType]
    internal static int bzc;
    [FixedAddressValueType]
    internal static int bzd;
    [FixedAddressValueType]
    internal static doublecomplex bze;
    [FixedAddressValueType]
    internal static int bzf;
    [FixedAddressValueType]
    internal static int bzg;
    [FixedAddressValueType]
    internal static int bzu;
    [FixedAddressValueType]
    internal static int bzv;
    [FixedAddressValueType]
    internal static int bzw;
    [FixedAddressValueType]
    internal static doublecomplex bzx;
    [FixedAddressValueType]
    internal static int bzy;
    [FixedAddressValueType]
    internal static int bzz;
    [FixedAddressValueType]
    internal static int caa;
    [FixedAddressValueType]
    internal static int cab;
    [FixedAddressValueType]
    internal static int cac;
    [FixedAddressValueType]
    internal static int car;
    [FixedAddressValueType]
    internal static int cas;
    [FixedAddressValueType]
    internal static int cat;
    [FixedAddressValueType]
    internal static int cau;
    [FixedAddressValueType]
    internal static uint cav;
    [FixedAddressValueType]
    internal static int caw;
    [FixedAddressValueType]
    internal static int cax;
    [FixedAddressValueType]
    internal static doublecomplex cay;
    [FixedAddressValueType]
    internal static int caz;
    [FixedAddressValueType]
    internal static int cba;
    [FixedAddressValueType]
    internal static int cbb;
    [FixedAddressValueType]
    internal static doublecomplex cbc;
    [FixedAddressValueType]
    internal static int cbq;
    [FixedAddressValueType]
    internal static int cbr;
    [FixedAddressValueType]
    internal static doublecomplex cbs;
    [FixedAddressValueType]
    internal static int cbt;
    [FixedAddressValueType]
    internal static int cbu;
    [FixedAddressValueType]
    internal static int cbv;
    [FixedAddressValueType]
    internal static int cbw;
    [FixedAddressValueType]
    internal static int cbx;
    [FixedAddressValueType]
    internal static int cby;
    [FixedAddressValueType]
    internal static doublecomplex ccg;
    [FixedAddressValueType]
    internal static int cch;
    [FixedAddressValueType]
    internal static int cci;
    [FixedAddressValueType]
    internal static int ccj;
    [FixedAddressValueType]
    internal static int cck;
    [FixedAddressValueType]
    internal static int ccl;
    [FixedAddressValueType]
    internal static doublecomplex ccm;
    [FixedAddressValueType]
    internal static int ccn;

    /// <summary>
    /// Releases the numbered runtime lock. cgc and __clean_type_info_names_internal pair it with
    /// _lock, using the same number, inside a finally block. The reliability contract marks the
    /// call as fit for a constrained region, which those finally blocks rely on.
    /// </summary>
    [DllImport("MSVCR90.dll", EntryPoint = "_unlock", CallingConvention = CallingConvention.Cdecl)]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void _unlock(int _File);

    /// <summary>
    /// Takes the numbered runtime lock; every call here is made inside the finally of an empty try,
    /// with lockTaken set right after, so a matching _unlock can always be decided safely.
    /// </summary>
    [DllImport("MSVCR90.dll", EntryPoint = "_lock", CallingConvention = CallingConvention.Cdecl)]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void _lock(int _File);

    /// <summary>
    /// Returns a context handle; cdj calls it only after cdi has deactivated the context and only
    /// while the record does not hold -1.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "ReleaseActCtx", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void ReleaseActCtx(void* p0);

    /// <summary>
    /// Win32 call that returns zero on failure; cdi checks exactly that and passes the cookie that
    /// ActivateActCtx wrote into the record.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "DeactivateActCtx", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int DeactivateActCtx(uint p0, uint p1);

    [DllImport("MSVCR90.dll", EntryPoint = "clock", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern int clock();

    /// <summary>
    /// Its second argument receives the activation cookie; cdh points it at offset 4 of the record,
    /// where cdi later finds it.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "ActivateActCtx", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int ActivateActCtx(void* p0, uint* p1);

    [DllImport("KERNEL32.dll", EntryPoint = "CreateActCtxW", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void* CreateActCtxW(tagACTCTXW* p0);

    [DllImport("KERNEL32.dll", EntryPoint = "GetModuleHandleW", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern HINSTANCE__* GetModuleHandleW(char* p0);

    /// <summary>
    /// chh has two overloads, one with and one without an inner exception; cdr passes the caught
    /// exception as the second argument, while cdi uses the single-argument form with only the
    /// stored message.
    /// </summary>
    [DllImport("msvcm90.dll", EntryPoint = "?ThrowModuleLoadException@<CrtImplementationDetails>@@YAXP$AAVString@System@@P$AAVException@3@@Z", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void chh(string p0, Exception p1);

    [DllImport("msvcm90.dll", EntryPoint = "?ThrowModuleLoadException@<CrtImplementationDetails>@@YAXP$AAVString@System@@@Z", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void chh(string p0);

    [DllImport("msvcm90.dll", EntryPoint = "?DoDllLanguageSupportValidation@<CrtImplementationDetails>@@YAXXZ", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void chi();

    /// <summary>
    /// cdq passes the original load exception first and the cleanup exception, or null, second.
    /// </summary>
    [DllImport("msvcm90.dll", EntryPoint = "?ThrowNestedModuleLoadException@<CrtImplementationDetails>@@YAXP$AAVException@System@@0@Z", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void chj(Exception p0, Exception p1);

    /// <summary>
    /// cdm hands it an EventHandler wrapping cdp, so cdp has the (object, EventArgs) signature that
    /// the delegate requires.
    /// </summary>
    [DllImport("msvcm90.dll", EntryPoint = "?RegisterModuleUninitializer@<CrtImplementationDetails>@@YAXP$AAVEventHandler@System@@@Z", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void chk(EventHandler p0);

    /// <summary>
    /// Used once, by _initatexit_app_domain, so the exit-list start is kept only in encoded form.
    /// </summary>
    [DllImport("MSVCR90.dll", EntryPoint = "_encode_pointer", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void* _encode_pointer(void* p0);

    [DllImport("MSVCR90.dll", EntryPoint = "_decode_pointer", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void* _decode_pointer(void* p0);

    [DllImport("MSVCR90.dll", EntryPoint = "_encoded_null", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void* _encoded_null();

    [DllImport("MSVCR90.dll", EntryPoint = "__AdjustPointer", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void* __AdjustPointer(void* p0, PMD* p1);

    [DllImport("MSVCR90.dll", EntryPoint = "?_inconsistency@@YAXXZ", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void _inconsistency();

    [DllImport("MSVCR90.dll", EntryPoint = "_IsExceptionObjectToBeDestroyed", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int _IsExceptionObjectToBeDestroyed(void* p0);

    [DllImport("MSVCR90.dll", EntryPoint = "?terminate@@YAXXZ", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern void terminate();

    [DllImport("MSVCR90.dll", EntryPoint = "?_ValidateRead@@YAHPBXI@Z", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int _ValidateRead(void* p0, uint p1);

    /// <summary>
    /// Returns the calling thread's data block; the exception helpers below read and write
    /// four-byte words at offsets 136, 140 and 144 of it, so each thread keeps its own saved record
    /// and counter.
    /// </summary>
    [DllImport("MSVCR90.dll", EntryPoint = "_getptd", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern _tiddata* _getptd();

    /// <summary>
    /// ___CxxRegisterExceptionObject builds the frame info at the start of its pStorage with this
    /// call, before storing saved words after it.
    /// </summary>
    [DllImport("MSVCR90.dll", EntryPoint = "_CreateFrameInfo", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern FrameInfo* _CreateFrameInfo(FrameInfo* p0, void* p1);

    /// <summary>
    /// Standard C comparison returning negative, zero or positive; cfx, cfy and cfz turn that
    /// result into equality and ordering answers.
    /// </summary>
    [DllImport("MSVCR90.dll", EntryPoint = "strcmp", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int strcmp(sbyte* p0, sbyte* p1);

    [DllImport("MSVCR90.dll", EntryPoint = "?_ValidateWrite@@YAHPAXI@Z", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int _ValidateWrite(void* p0, uint p1);

    [DllImport("MSVCR90.dll", EntryPoint = "_FindAndUnlinkFrame", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void _FindAndUnlinkFrame(FrameInfo* p0);

    [DllImport("MSVCR90.dll", EntryPoint = "memmove", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void* memmove(void* p0, void* p1, uint p2);

    [DllImport("MSVCR90.dll", EntryPoint = "__FrameUnwindFilter", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    [DllImport("MSVCR90.dll", EntryPoint = "??3@YAXPAX@Z", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void delete(void* p0);

    /// <summary>
    /// Returns nonzero on failure, and cgc routes any failure to _invoke_watson.
    /// </summary>
    [DllImport("MSVCR90.dll", EntryPoint = "strcpy_s", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern int strcpy_s(sbyte* p0, uint p1, sbyte* p2);

    /// <summary>
    /// cgc passes a null buffer and zero flags, and treats the returned string as its own, freeing
    /// it with free once it has been copied.
    /// </summary>
    [DllImport("MSVCR90.dll", EntryPoint = "__unDNameHelper", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void* __unDNameHelper(sbyte* p0, sbyte* p1, int p2, ushort p3);

    [DllImport("MSVCR90.dll", EntryPoint = "strlen", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern uint strlen(sbyte* p0);

    /// <summary>
    /// malloc and free below back the cached type-name strings and their list nodes; cgc allocates
    /// them and __clean_type_info_names_internal frees them.
    /// </summary>
    [DllImport("MSVCR90.dll", EntryPoint = "malloc", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void* malloc(uint p0);

    [DllImport("MSVCR90.dll", EntryPoint = "free", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void free(void* p0);

    [DllImport("MSVCR90.dll", EntryPoint = "_invoke_watson", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void _invoke_watson(char* p0, char* p1, char* p2, uint p3, uint p4);

    /// <summary>
    /// Double square root from the C runtime; f__cabs binds here directly, and the float helpers
    /// sqrtf and sqrt(float) widen to double to reach it.
    /// </summary>
    [DllImport("MSVCR90.dll", EntryPoint = "sqrt", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    public static extern double sqrt(double p0);

    internal static void cco()
    {
        ar = vc_attributes.YesNoMaybe.Yes;
    }

    internal static void ccp()
    {
        az = vc_attributes.YesNoMaybe.No;
    }

    internal static void ccq()
    {
        aw = vc_attributes.YesNoMaybe.Maybe;
    }

    internal static void ccr()
    {
        al = vc_attributes.AccessType.NoAccess;
    }

    internal static void ccs()
    {
        ay = vc_attributes.AccessType.Read;
    }

    internal static void cct()
    {
        ag = vc_attributes.AccessType.Write;
    }

    internal static void ccu()
    {
        an = vc_attributes.AccessType.ReadWrite;
    }

    /// <summary>
    /// Paired with ccw, which copies af into ak; run this one first.
    /// </summary>
    internal static void ccv()
    {
        af = double.PositiveInfinity;
    }

    internal static void ccw()
    {
        ak = af;
    }

    /// <summary>
    /// Clearing bc disables cdp until something sets bc nonzero again.
    /// </summary>
    internal static void ccx()
    {
        bc = 0;
    }

    /// <summary>
    /// Resetting ac re-arms the once-flag, so a later cdp call with bc nonzero may run the exit
    /// callback again.
    /// </summary>
    internal static void ccy()
    {
        ac = 0;
    }

    internal static void ccz()
    {
        ap = false;
    }

    internal static void cda()
    {
        bf = e.Progress.State.Uninitialized;
    }

    internal static void cdb()
    {
        ba = e.Progress.State.Uninitialized;
    }

    internal static void cdc()
    {
        bj = e.Progress.State.Uninitialized;
    }

    internal static void cdd()
    {
        ai = e.Progress.State.Uninitialized;
    }

    /// <summary>
    /// Initializes an activation-context record in place and returns the same pointer. The first
    /// four bytes become -1, which cdh, cdi and cdj all read as no context held; the next four, the
    /// activation cookie, become 0; and a fresh message handle is created at offset 8 by cdu. A
    /// record must pass through here before any of those three methods reads it.
    /// </summary>
    internal unsafe static e.ActivationContext* cde(e.ActivationContext* a)
    {
        *(int*)a = -1;
        *(int*)((nint)a + 4) = 0;
        // The message handle is created up front so that cdi only has to store text in it when
        // deactivation fails, rather than allocate it on the failure path.
        cdu((h*)((nint)a + 8));
        return (e.ActivationContext*)a;
    }

    /// <summary>
    /// Activates the context held in the record, if any; the first four bytes are read as an
    /// unsigned value, and -1 read that way is uint.MaxValue, which marks an empty record, so an
    /// empty record is skipped.
    /// </summary>
    internal unsafe static void cdh(e.ActivationContext* a)
    {
        uint cookie = (uint)(*(int*)a);
        if (cookie != uint.MaxValue)
        {
            // ActivateActCtx writes the activation cookie into offset 4 of the record, which is
            // the value cdi later hands to DeactivateActCtx.
            ActivateActCtx((void*)cookie, (uint*)((nint)a + 4));
        }
    }

    /// <summary>
    /// Undoes an activation made by cdh using the saved cookie; a record holding no context (-1) or
    /// no cookie (0) is left unchanged, so calling this twice, or without an earlier activation,
    /// does nothing.
    /// </summary>
    internal unsafe static void cdi(e.ActivationContext* a)
    {
        if (*(int*)a != -1)
        {
            uint num = (uint)(*(int*)((nint)a + 4));
            if (num != 0U)
            {
                // The cookie is copied and the field zeroed before the call, so even if
                // deactivation fails and chh raises an error, the record no longer looks active
                // and a later cdi or cdj does not retry with the same cookie.
                uint cookie = num;
                *(int*)((nint)a + 4) = 0;
                // Only a zero result counts as failure; then the failure text is stored in the
                // record's own message handle at offset 8 and read back from it with cdx for chh.
                if (DeactivateActCtx(0U, cookie) == 0)
                {
                    h* ptr = (h*)((nint)a + 8);
                    cdw(ptr, "The C++ module failed to Deactivate WinSXS Activation Context.\n");
                    chh(cdx(ptr));
                }
            }
        }
    }

    /// <summary>
    /// Tears down a record in a fixed order: deactivate through cdi, release the context handle,
    /// then write -1 so that cdh, cdi and a second cdj all treat the record as empty afterwards.
    /// </summary>
    internal unsafe static void cdj(e.ActivationContext* a)
    {
        if (*(int*)a != -1)
        {
            cdi(a);
            ReleaseActCtx((void*)*(int*)a);
            *(int*)a = -1;
        }
    }

    /// <summary>
    /// Stores the text describing this stage in the language-support record's message handle, then
    /// gives chk an EventHandler wrapping cdp. Any later read of the handle through cdx, as the
    /// catch blocks in cdr do, returns whichever text was stored last, so storing first makes a
    /// failure reported from here name this stage.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static void cdm(e.LanguageSupport* languageSupport)
    {
        // The record itself is the handle location: its first four bytes hold the handle's IntPtr,
        // as written by cds through cdu.
        h* ptr = (h*)languageSupport;
        cdw(ptr, "The C++ module failed to load during registration for the unload events.\n");
        chk(new EventHandler(cdp));
    }

    /// <summary>
    /// Runs the exit callback with no guard, unlike cdp, which checks bc and the ac once-flag
    /// first; cdq calls this during failure cleanup.
    /// </summary>
    internal static void cdo()
    {
        _app_exit_callback();
    }

    /// <summary>
    /// Handler that cdm wraps in an EventHandler; both arguments are ignored. The reliability
    /// attributes let it run inside a constrained region, and the guard below makes it run the
    /// callback at most once while ac stays 1.
    /// </summary>
    [PrePrepareMethod]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static void cdp(object source, EventArgs arguments)
    {
        // The short-circuit && evaluates Interlocked.Exchange only when bc is nonzero, so ac stays
        // 0 while bc is 0. Example: with bc 1, the first call swaps ac from 0 to 1 and runs the
        // callback; a concurrent second call gets 1 back and skips it.
        if (bc != 0 && Interlocked.Exchange(ref ac, 1) == 0)
        {
            _app_exit_callback();
        }
    }

    /// <summary>
    /// Cleanup for a failed load: runs cdo and, if that throws, reports both the original load
    /// exception and the cleanup exception through chj. If cdo returns normally nothing is reported
    /// here, and the caller reports the original error itself.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [DebuggerStepThrough]
    internal unsafe static void cdq(e.LanguageSupport* languageSupport, Exception innerException)
    {
        try
        {
            cdo();
        }
        catch (Exception ex)
        {
            chj(innerException, ex);
        }
        catch
        {
            // The parameterless catch covers anything the typed catch above did not take; with no
            // exception object available, null goes in the second slot.
            chj(innerException, null);
        }
    }

    /// <summary>
    /// Runs the load step cdn with the record's message set to a general load-failure text, and
    /// turns any exception into a module-load error: first cdq runs the exit callback as cleanup,
    /// then chh gets the record's current message and the cause.
    /// </summary>
    [DebuggerStepThrough]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal unsafe static void cdr(e.LanguageSupport* languageSupport)
    {
        try
        {
            h* ptr = (h*)languageSupport;
            // This text is what the error carries if cdn throws before any later stage stores its
            // own message in the same handle; cdm is one stage that replaces it.
            cdw(ptr, "The C++ module failed to load.\n");
            cdn(languageSupport);
        }
        catch (Exception ex)
        {
            cdq(languageSupport, ex);
            // cdx reads the message as it stands at the time of failure, not necessarily the text
            // stored above, so a failure after another stage stored its text reports that stage's
            // text.
            chh(cdx((h*)languageSupport), ex);
        }
        catch
        {
            cdq(languageSupport, null);
            chh(cdx((h*)languageSupport), null);
        }
    }

    /// <summary>
    /// Prepares a language-support record by creating its message handle in the first four bytes;
    /// each cds needs exactly one cdt to free that handle.
    /// </summary>
    internal unsafe static e.LanguageSupport* cds(e.LanguageSupport* a)
    {
        cdu((h*)a);
        return a;
    }

    /// <summary>
    /// Frees the record's message handle through cdv, which also zeroes the stored value.
    /// </summary>
    internal unsafe static void cdt(e.LanguageSupport* a)
    {
        cdv((h*)a);
    }

    /// <summary>
    /// Allocates a normal GCHandle whose target starts out null and stores its IntPtr in the first
    /// four bytes at a; cdw and cdx later rebuild the same handle from those bytes. Returns a so
    /// that callers such as cde can use it in one expression.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static h* cdu(h* a)
    {
        // With a null target, cdx returns null until cdw stores a message.
        void* value = GCHandle.ToIntPtr(GCHandle.Alloc(null)).ToPointer();
        *(int*)a = (int)value;
        return a;
    }

    /// <summary>
    /// Releases the handle created by cdu and writes 0 back, so the slot no longer holds the value
    /// of a freed handle; each cdu must be matched by exactly one cdv.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static void cdv(h* a)
    {
        nint value = *(int*)a;
        GCHandle gCHandle = (GCHandle)value;
        gCHandle.Free();
        *(int*)a = 0;
    }

    /// <summary>
    /// Replaces the handle's target with the message t while keeping the same handle, so an earlier
    /// message is overwritten, not kept. Returns a so calls can be chained.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static h* cdw(h* a, string t)
    {
        nint value = *(int*)a;
        GCHandle gCHandle = (GCHandle)value;
        gCHandle.Target = t;
        return a;
    }

    /// <summary>
    /// Reads the handle's target back as a string, or null if no cdw has run since cdu; cdw stores
    /// strings, so the cast holds for targets set through it.
    /// </summary>
    internal unsafe static string cdx(h* a)
    {
        nint value = *(int*)a;
        GCHandle gCHandle = (GCHandle)value;
        return (string)gCHandle.Target;
    }

    internal static void cdy()
    {
        bs = vc_attributes.YesNoMaybe.Yes;
    }

    internal static void cdz()
    {
        bx = vc_attributes.YesNoMaybe.No;
    }

    internal static void cea()
    {
        bv = vc_attributes.YesNoMaybe.Maybe;
    }

    internal static void ceb()
    {
        bo = vc_attributes.AccessType.NoAccess;
    }

    internal static void cec()
    {
        bw = vc_attributes.AccessType.Read;
    }

    internal static void ced()
    {
        bn = vc_attributes.AccessType.Write;
    }

    internal static void cee()
    {
        bq = vc_attributes.AccessType.ReadWrite;
    }

    /// <summary>
    /// _atexit_m and atexit both forward the function pointer to _atexit_m_appdomain and return its
    /// result unchanged, so the two names behave identically.
    /// </summary>
    internal unsafe static int _atexit_m(delegate*<void> _Function)
    {
        return _atexit_m_appdomain(_Function);
    }

    internal unsafe static int atexit(delegate*<void> _Function)
    {
        return _atexit_m_appdomain(_Function);
    }

    /// <summary>
    /// Returns the stored GCHandle boxed as a ValueType, or null when cc holds no handle; the
    /// handle's target is not inspected.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static ValueType cef()
    {
        return (cc != null) ? ((ValueType)GCHandle.FromIntPtr((nint)cc)) : null;
    }

    /// <summary>
    /// cc is cleared before the value goes to ceh, so from here cef returns null unless cc is
    /// filled again.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static void ceg(object value)
    {
        cc = null;
        ceh(value);
    }

    /// <summary>
    /// True when cei returns an object; cel, cep and ceq use this to decide whether the shared lock
    /// object exists. The U1 attribute marshals the bool as one byte for native callers.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    [DebuggerStepThrough]
    internal static bool cek()
    {
        return cei() != null;
    }

    /// <summary>
    /// Takes one reference to the shared lock object, creating it on first use: if cek reports
    /// none, a new object goes to ceh and cd restarts at 0, and then cd is incremented. Example: on
    /// a fresh start cd goes from 0 to 1; a second cel finds the object and raises cd to 2; two cem
    /// calls bring it back to 0, and the second one calls cej.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static void cel()
    {
        if (!cek())
        {
            object value = new object();
            cc = null;
            ceh(value);
            cd = 0;
        }
        cd++;
    }

    /// <summary>
    /// Drops one reference taken by cel; the decrement comes first, so cej runs only on the call
    /// that takes cd from 1 to 0. A cem with no matching cel takes cd below zero, and cej then does
    /// not run.
    /// </summary>
    [DebuggerStepThrough]
    internal static void cem()
    {
        if (--cd == 0)
        {
            cej();
        }
    }

    /// <summary>
    /// Enters the monitor on the object from cei without checking it; if cei returns null,
    /// Monitor.Enter throws ArgumentNullException, and cep is the checked form.
    /// </summary>
    [DebuggerStepThrough]
    internal static void cen()
    {
        Monitor.Enter(cei());
    }

    /// <summary>
    /// Exits the monitor entered by cen; Monitor.Exit throws SynchronizationLockException when the
    /// calling thread does not hold it, so cen and ceo must be paired on the same thread.
    /// </summary>
    [DebuggerStepThrough]
    internal static void ceo()
    {
        Monitor.Exit(cei());
    }

    /// <summary>
    /// Checked form of cen: enters only when the object exists and returns whether it did, which
    /// tells the caller whether a matching exit is owed.
    /// </summary>
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool cep()
    {
        bool result = false;
        if (cek())
        {
            Monitor.Enter(cei());
            result = true;
        }
        return result;
    }

    /// <summary>
    /// Checked form of ceo: exits only when the object exists and reports whether it did; it cannot
    /// tell whether this thread entered, so it belongs after a cep that returned true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    [DebuggerStepThrough]
    internal static bool ceq()
    {
        bool result = false;
        if (cek())
        {
            Monitor.Exit(cei());
            result = true;
        }
        return result;
    }

    /// <summary>
    /// Takes a reference through cel and then reports whether the shared object exists;
    /// _initatexit_app_domain builds the exit list only when this returns true.
    /// </summary>
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool cer()
    {
        cel();
        return cek();
    }

    /// <summary>
    /// Same body as cem: decrements cd and calls cej on reaching zero, so either method can balance
    /// a cel.
    /// </summary>
    [DebuggerStepThrough]
    internal static void ces()
    {
        if (--cd == 0)
        {
            cej();
        }
    }

    /// <summary>
    /// Sets up the exit-function list: once cer has taken a reference and found the shared object,
    /// it allocates 128 bytes of unmanaged memory, stores the encoded start in both begin and end,
    /// records 32 slots and registers __clean_type_info_names. It returns 1 whether or not the list
    /// was built.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static int _initatexit_app_domain()
    {
        bool flag = true;
        // flag is fixed at true, so this test is the same as testing the result of cer directly.
        if (cer() == flag)
        {
            // Marshal.AllocHGlobal throws OutOfMemoryException instead of returning zero, so a
            // failed allocation never reaches the encoding step.
            IntPtr intPtr = Marshal.AllocHGlobal(128);
            __onexitbegin_app_domain = (delegate*<void>*)_encode_pointer(intPtr.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32u;
            // Registers the cleaner through the same _atexit_m_appdomain path that atexit and
            // _atexit_m use; the address-of expression yields a managed function pointer to the
            // static method.
            _atexit_m_appdomain((delegate*<void>)(&__clean_type_info_names));
        }
        return 1;
    }

    internal static void cet()
    {
        cl = vc_attributes.YesNoMaybe.Yes;
    }

    internal static void ceu()
    {
        cq = vc_attributes.YesNoMaybe.No;
    }

    internal static void cev()
    {
        co = vc_attributes.YesNoMaybe.Maybe;
    }

    internal static void cew()
    {
        ch = vc_attributes.AccessType.NoAccess;
    }

    internal static void cex()
    {
        cp = vc_attributes.AccessType.Read;
    }

    internal static void cey()
    {
        cg = vc_attributes.AccessType.Write;
    }

    internal static void cez()
    {
        cj = vc_attributes.AccessType.ReadWrite;
    }

    /// <summary>
    /// Returns the handle of the module that defines e.ThisModule, which cfb needs to resolve
    /// metadata tokens.
    /// </summary>
    [DebuggerStepThrough]
    internal static ModuleHandle cfa()
    {
        return typeof(e.ThisModule).Module.ModuleHandle;
    }

    /// <summary>
    /// Treats the incoming value as a metadata method token, not as a callable address: it resolves
    /// the token against the module from cfa and returns that method's native entry point typed as
    /// a function pointer. A value that is not a valid method token makes ResolveMethodHandle
    /// throw.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static delegate*<void*> cfb(delegate*<void*> methodToken)
    {
        // The value is narrowed to int because ModuleHandle.ResolveMethodHandle takes a 32-bit
        // token.
        return (delegate*<void*>)cfa().ResolveMethodHandle((int)methodToken).GetFunctionPointer().ToPointer();
    }

    internal static void cfc()
    {
        cz = vc_attributes.YesNoMaybe.Yes;
    }

    internal static void cfd()
    {
        de = vc_attributes.YesNoMaybe.No;
    }

    internal static void cfe()
    {
        dc = vc_attributes.YesNoMaybe.Maybe;
    }

    internal static void cff()
    {
        cv = vc_attributes.AccessType.NoAccess;
    }

    internal static void cfg()
    {
        dd = vc_attributes.AccessType.Read;
    }

    internal static void cfh()
    {
        cu = vc_attributes.AccessType.Write;
    }

    internal static void cfi()
    {
        cx = vc_attributes.AccessType.ReadWrite;
    }

    /// <summary>
    /// Records the exception that a handler is processing in the per-thread block from _getptd: the
    /// old words at offsets 136 and 140 are saved into pStorage at offsets 8 and 12, offset 136
    /// receives the record pointer, and the counter at offset 144, which ___CxxDetectRethrow
    /// raises, is lowered again without going below 0. It returns 1 on every path.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal unsafe static int ___CxxRegisterExceptionObject(void* ppExcept, void* pStorage)
    {
        // With no pointer, or with a zero record inside it, nothing is saved and both storage
        // slots get -1, which marks them as holding no saved state.
        if (ppExcept != null)
        {
            uint num = (uint)(*(int*)ppExcept);
            if (num != 0U)
            {
                EHExceptionRecord* ptr = (EHExceptionRecord*)num;
                // A record that passes the same field test as in ___CxxDetectRethrow is replaced
                // by the record already saved at offset 136 of the thread block, and that saved
                // record is what gets registered below.
                if (*(int*)ptr == -529697949 && *(int*)((nint)ptr + 16) == 3 && (*(int*)((nint)ptr + 20) == 26820608 || *(int*)((nint)ptr + 28) == 0) && *(int*)((nint)ptr + 28) == 0)
                {
                    ptr = (EHExceptionRecord*)(*(int*)((nint)_getptd() + 136));
                }
                // The frame info goes at the start of pStorage and is linked to the object pointer
                // read from offset 24 of the chosen record; the saved thread words follow it at
                // offsets 8 and 12.
                _CreateFrameInfo((FrameInfo*)pStorage, (void*)(*(int*)((nint)ptr + 24)));
                *(int*)((nint)pStorage + 8) = *(int*)((nint)_getptd() + 136);
                *(int*)((nint)pStorage + 8 + 4) = *(int*)((nint)_getptd() + 140);
                *(int*)((nint)_getptd() + 136) = (int)ptr;
            }
            else
            {
                *(int*)((nint)pStorage + 8) = -1;
                *(int*)((nint)pStorage + 8 + 4) = -1;
            }
        }
        else
        {
            *(int*)((nint)pStorage + 8) = -1;
            *(int*)((nint)pStorage + 8 + 4) = -1;
        }
        // Decrement with a floor: a counter of 0 becomes -1 and is reset to 0. Example: after one
        // Detect raised it from 0 to 1, this brings it back to 0, and a second Register leaves it
        // at 0.
        nint num2 = (nint)_getptd() + 144;
        *(int*)num2 = *(int*)num2 - 1;
        if (*(int*)((nint)_getptd() + 144) < 0)
        {
            *(int*)((nint)_getptd() + 144) = 0;
        }
        return 1;
    }

    /// <summary>
    /// Tests the exception record behind ppExcept against a fixed signature: its first word, the
    /// word at offset 16 equal to 3, and the words at offsets 20 and 28. On a match it raises the
    /// counter at offset 144 of the per-thread block and returns 1; otherwise it returns 0 and
    /// changes nothing, as it also does for a null ppExcept.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal unsafe static int ___CxxDetectRethrow(void* ppExcept)
    {
        if (ppExcept != null)
        {
            EHExceptionRecord* ptr = (EHExceptionRecord*)(*(int*)ppExcept);
            if (*(int*)ptr == -529697949 && *(int*)((nint)ptr + 16) == 3 && (*(int*)((nint)ptr + 20) == 26820608 || *(int*)((nint)ptr + 28) == 0) && *(int*)((nint)ptr + 28) == 0)
            {
                nint num = (nint)_getptd() + 144;
                *(int*)num = *(int*)num + 1;
                return 1;
            }
        }
        return 0;
    }

    /// <summary>
    /// Number of bytes a caller must reserve for pStorage in ___CxxRegisterExceptionObject, which
    /// writes four-byte words at offsets 8 and 12, so 16 bytes covers offsets 0 through 15.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static int ___CxxQueryExceptionSize()
    {
        return 16;
    }

    internal static void cfn()
    {
        dv = vc_attributes.YesNoMaybe.Yes;
    }

    internal static void cfo()
    {
        ed = vc_attributes.YesNoMaybe.No;
    }

    internal static void cfp()
    {
        ea = vc_attributes.YesNoMaybe.Maybe;
    }

    internal static void cfq()
    {
        dr = vc_attributes.AccessType.NoAccess;
    }

    internal static void cfr()
    {
        ec = vc_attributes.AccessType.Read;
    }

    internal static void cfs()
    {
        dp = vc_attributes.AccessType.Write;
    }

    internal static void cft()
    {
        dt = vc_attributes.AccessType.ReadWrite;
    }

    /// <summary>
    /// Calls _invoke_watson with the given details only when _ExpressionError is nonzero; zero
    /// means success and the method returns having done nothing.
    /// </summary>
    internal unsafe static void _invoke_watson_if_error(int _ExpressionError, char* _Expression, char* _Function, char* _File, uint _Line, uint _Reserved)
    {
        if (_ExpressionError != 0)
        {
            _invoke_watson(_Expression, _Function, _File, _Line, _Reserved);
        }
    }

    /// <summary>
    /// Forwards to cgc, which builds the readable name on first request and returns the cached copy
    /// afterwards.
    /// </summary>
    internal unsafe static sbyte* cfu(type_info* typeInfo, __type_info_node* typeInfoNode)
    {
        return cgc(typeInfo, typeInfoNode);
    }

    /// <summary>
    /// Equality of two type descriptors by their stored name strings, compared from offset 9; it is
    /// true exactly when strcmp returns 0, so two distinct descriptors with the same name compare
    /// equal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool cfx(type_info* typeInfo, type_info* rhs)
    {
        return strcmp((sbyte*)((nint)rhs + 9), (sbyte*)((nint)typeInfo + 9)) == 0;
    }

    /// <summary>
    /// Exact negation of cfx, built from the same strcmp call.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool cfy(type_info* typeInfo, type_info* rhs)
    {
        return strcmp((sbyte*)((nint)rhs + 9), (sbyte*)((nint)typeInfo + 9)) != 0;
    }

    /// <summary>
    /// Ordering helper returning 1 when rhs's name sorts after typeInfo's, that is when typeInfo
    /// comes first, and 0 otherwise, equal names included. Example: typeInfo holding "A" and rhs
    /// holding "B" gives strcmp("B", "A") &gt; 0, so 1.
    /// </summary>
    internal unsafe static int cfz(type_info* typeInfo, type_info* rhs)
    {
        return (strcmp((sbyte*)((nint)rhs + 9), (sbyte*)((nint)typeInfo + 9)) > 0) ? 1 : 0;
    }

    /// <summary>
    /// Returns the stored name from offset 8, while the comparisons and cgc read from offset 9, so
    /// this pointer includes the one byte they skip.
    /// </summary>
    internal unsafe static sbyte* cga(type_info* typeInfo)
    {
        return (sbyte*)((nint)typeInfo + 8);
    }

    /// <summary>
    /// Returns a readable name for the type, computing it once and caching it at offset 4 of the
    /// descriptor. On first use the name at offset 9 goes through __unDNameHelper, trailing spaces
    /// are cut, and under runtime lock 14 a copy is cached and pushed onto the list headed at
    /// offset 4 of the given node, which __clean_type_info_names_internal walks and frees. Returns
    /// null if the helper or an allocation fails.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal unsafe static sbyte* cgc(type_info* typeInfo, __type_info_node* __ptype_info_node)
    {
        // A nonzero word at offset 4 is the cached copy, so later calls go straight to the final
        // return.
        if (*(int*)((nint)typeInfo + 4) == 0)
        {
            uint num = 0u;
            void* ptr = __unDNameHelper(null, (sbyte*)((nint)typeInfo + 9), 0, 0);
            // If the helper produces nothing, null is returned and nothing is cached, so the next
            // call tries again.
            if (ptr == null)
            {
                return null;
            }
            // The trim walks back from the end and writes a terminator over each trailing space
            // until a non-space appears, leaving num as the index of the last kept character.
            // Example: "int " has length 4; index 3 is a space and is cleared, and 't' at index 2
            // stops the loop with num 2.
            num = strlen((sbyte*)ptr);
            bool foundNonSpace = false;
            while (num > 0)
            {
                num--;
                if (*(sbyte*)((nint)ptr + (int)num) != 32)
                {
                    foundNonSpace = true;
                    break;
                }
                *(sbyte*)((nint)ptr + (int)num) = 0;
            }
            if (!foundNonSpace)
            {
                num--;
            }
            // lockTaken records whether _lock ran, so the finally releases only a lock that was
            // actually taken.
            bool lockTaken = false;
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                RuntimeHelpers.PrepareConstrainedRegions();
                // Taking the lock inside the finally of an empty try means a thread abort cannot
                // fall between acquiring it and setting lockTaken; BeginThreadAffinity keeps the
                // managed thread on one operating-system thread while the native lock is held.
                try
                {
                }
                finally
                {
                    Thread.BeginThreadAffinity();
                    _lock(14);
                    lockTaken = true;
                }
                void* ptr2;
                // The cache word is checked again under the lock because another thread may have
                // cached a name while this one was demangling; in that case this thread only frees
                // its own string. The eight-byte list node is allocated before the string buffer.
                if (*(int*)((nint)typeInfo + 4) == 0 && (ptr2 = malloc(8u)) != null)
                {
                    // num + 2 bytes hold the kept characters plus the terminator: with num 2 from
                    // the example, that is "int" and one terminator, four bytes. The cache word is
                    // written even when malloc returns null, which leaves it 0, so a later call
                    // retries.
                    void* ptr3 = malloc(num + 2);
                    *(int*)((nint)typeInfo + 4) = (int)ptr3;
                    // On success the node's first word points at the new string and its second at
                    // the old list head, and the node becomes the new head, so entries are pushed
                    // at the front.
                    if (ptr3 != null)
                    {
                        // strcpy_s returns nonzero when the copy cannot be made, for example when
                        // the buffer is too small, and that result goes to _invoke_watson.
                        if (strcpy_s((sbyte*)ptr3, num + 2, (sbyte*)ptr) != 0)
                        {
                            _invoke_watson(null, null, null, 0u, 0u);
                        }
                        *(int*)((nint)ptr2 + 0) = *(int*)((nint)typeInfo + 4);
                        *(int*)((nint)ptr2 + 4) = *(int*)((nint)__ptype_info_node + 4);
                        *(int*)((nint)__ptype_info_node + 4) = (int)ptr2;
                    }
                    else
                    {
                        // With no string to hold, the node is freed so that no empty entry joins
                        // the list.
                        free(ptr2);
                    }
                }
                // The helper's string is freed on every path through the try, whether or not a
                // copy of it was cached.
                free(ptr);
            }
            finally
            {
                if (lockTaken)
                {
                    // The lock is released and thread affinity ended in reverse order of
                    // acquisition.
                    _unlock(14);
                    Thread.EndThreadAffinity();
                }
            }
        }
        // Reads the cache whether it was filled now, earlier, or by another thread; it is null if
        // allocation failed.
        return (sbyte*)(*(int*)((nint)typeInfo + 4));
    }

    /// <summary>
    /// Frees every name string and list node reachable from the head pointer at offset 4 of the
    /// given root, under the same lock 14 that cgc holds while pushing, so a walk and a push never
    /// overlap. The root node itself is not freed.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal unsafe static void __clean_type_info_names_internal(__type_info_node* p_type_info_root_node)
    {
        bool lockTaken = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                Thread.BeginThreadAffinity();
                _lock(14);
                lockTaken = true;
            }
            __type_info_node* ptr = (__type_info_node*)(*(int*)((nint)p_type_info_root_node + 4));
            __type_info_node* next = null;
            while (ptr != null)
            {
                // The next pointer is read before the node is freed, because the node's memory
                // must not be read after free.
                next = (__type_info_node*)(*(int*)((nint)ptr + 4));
                // A node's first word is the string copy that cgc stored, and its second word is
                // the link followed above.
                free((void*)(*(int*)ptr));
                free(ptr);
                ptr = next;
            }
        }
        finally
        {
            if (lockTaken)
            {
                _unlock(14);
                Thread.EndThreadAffinity();
            }
        }
    }

    internal static void cgj()
    {
        er = vc_attributes.YesNoMaybe.Yes;
    }

    internal static void cgk()
    {
        ew = vc_attributes.YesNoMaybe.No;
    }

    internal static void cgl()
    {
        eu = vc_attributes.YesNoMaybe.Maybe;
    }

    internal static void cgm()
    {
        en = vc_attributes.AccessType.NoAccess;
    }

    internal static void cgn()
    {
        ev = vc_attributes.AccessType.Read;
    }

    internal static void cgo()
    {
        em = vc_attributes.AccessType.Write;
    }

    internal static void cgp()
    {
        ep = vc_attributes.AccessType.ReadWrite;
    }

    internal static void cgr()
    {
        fo = vc_attributes.YesNoMaybe.Yes;
    }

    internal static void cgs()
    {
        fv = vc_attributes.YesNoMaybe.No;
    }

    internal static void cgt()
    {
        fs = vc_attributes.YesNoMaybe.Maybe;
    }

    internal static void cgu()
    {
        fk = vc_attributes.AccessType.NoAccess;
    }

    internal static void cgv()
    {
        fu = vc_attributes.AccessType.Read;
    }

    internal static void cgw()
    {
        fh = vc_attributes.AccessType.Write;
    }

    internal static void cgx()
    {
        fm = vc_attributes.AccessType.ReadWrite;
    }

    /// <summary>
    /// Paired with cgz, which copies fg into fj; run this one first.
    /// </summary>
    internal static void cgy()
    {
        fg = double.PositiveInfinity;
    }

    /// <summary>
    /// Float square root computed by widening to double, calling the runtime sqrt and narrowing
    /// back; a negative input gives NaN.
    /// </summary>
    internal static float sqrtf(float _X)
    {
        return (float)sqrt((double)_X);
    }

    internal static void cgz()
    {
        fj = fg;
    }

    /// <summary>
    /// Float overload; r_sqrt binds here because *x is a float, while double callers such as
    /// f__cabs bind to the extern double sqrt instead.
    /// </summary>
    internal static float sqrt(float _X)
    {
        float result = sqrtf(_X);
        return result;
    }

    /// <summary>
    /// Returns the float root of *x widened to double, so the result carries only float precision.
    /// Example: *x = 2 gives the float nearest 1.41421356, not the nearer double.
    /// </summary>
    internal unsafe static double r_sqrt(float* x)
    {
        return sqrt(*x);
    }

    /// <summary>
    /// Writes the conjugate of *z into *r: same real part, negated imaginary part. The imaginary
    /// part is read into a local before any write, so r and z may point to the same value.
    /// </summary>
    internal unsafe static void r_cnjg(complex* r, complex* z)
    {
        float value = *(float*)((nint)z + 4);
        *(float*)r = *(float*)z;
        *(float*)((nint)r + 4) = 0f - value;
    }

    /// <summary>
    /// Magnitude of a float complex, computed in double by f__cabs from the real part at offset 0
    /// and the imaginary part at offset 4.
    /// </summary>
    internal unsafe static double c_abs(complex* z)
    {
        return f__cabs(*(float*)z, *(float*)((nint)z + 4));
    }

    /// <summary>
    /// Magnitude sqrt(real² + imag²) computed without squaring the larger part, which avoids
    /// overflow when a component is near the top of the double range. Example: (3, 4) becomes real
    /// 4, imag 3 after the swap; the ratio is 0.75, and 4·sqrt(1.5625) = 4·1.25 = 5.
    /// </summary>
    internal static double f__cabs(double real, double imag)
    {
        // Signs are dropped first because only the magnitudes of the parts matter from here on.
        if (real < 0.0)
        {
            real = 0.0 - real;
        }
        if (imag < 0.0)
        {
            imag = 0.0 - imag;
        }
        // The swap puts the larger magnitude in real, so the ratio formed below is at most 1 and
        // its square cannot overflow.
        if (imag > real)
        {
            double value = real;
            real = imag;
            imag = value;
        }
        // When the smaller part is lost against the larger, real is already the answer; this also
        // returns 0 for (0, 0) and so avoids the 0/0 division below.
        if (real + imag == real)
        {
            return real;
        }
        // imag is reused, first for the ratio and then for the result.
        imag /= real;
        imag = real * sqrt(1.0 + imag * imag);
        return imag;
    }

    /// <summary>
    /// Returns the imaginary part stored at offset 4 of a float complex, widened to double.
    /// </summary>
    internal unsafe static double r_imag(complex* z)
    {
        return *(float*)((nint)z + 4);
    }

    /// <summary>
    /// Divides complex *a by *b into *c, reading float parts but working in double, and scaling by
    /// the divisor part with the larger magnitude so that the sum of squares is never formed
    /// directly. All reads of a and b happen before the first write to c, so c may alias either
    /// operand.
    /// </summary>
    internal unsafe static void c_div(complex* c, complex* a, complex* b)
    {
        // re and re2 are the absolute values of the divisor's real and imaginary parts; they serve
        // only to choose the branch.
        float re = *(float*)b;
        if (re < 0f)
        {
            re = 0f - re;
        }
        float re2 = *(float*)((nint)b + 4);
        if (re2 < 0f)
        {
            re2 = 0f - re2;
        }
        float value;
        // Example for this branch: a = 1+2i, b = 3+4i gives num 0.75, num2 = 4·1.5625 = 6.25, real
        // (0.75+2)/6.25 = 0.44 and imag (1.5−1)/6.25 = 0.08, matching (11+2i)/25. A zero divisor
        // also lands here and gives NaN in both parts through 0/0.
        if (re <= re2)
        {
            double num = (double)*(float*)b / (double)*(float*)((nint)b + 4);
            double num2 = (double)*(float*)((nint)b + 4) * (1.0 + num * num);
            value = (float)(((double)*(float*)a * num + (double)*(float*)((nint)a + 4)) / num2);
            *(float*)((nint)c + 4) = (float)(((double)*(float*)((nint)a + 4) * num - (double)*(float*)a) / num2);
        }
        else
        {
            // Here the divisor's real part is larger, so the ratio is taken the other way.
            // Example: a = 1, b = 4+3i gives num 0.75, num2 6.25, real 1/6.25 = 0.16 and imag
            // −0.75/6.25 = −0.12, matching (4−3i)/25.
            double num = (double)*(float*)((nint)b + 4) / (double)*(float*)b;
            double num2 = (double)*(float*)b * (1.0 + num * num);
            value = (float)(((double)*(float*)a + (double)*(float*)((nint)a + 4) * num) / num2);
            *(float*)((nint)c + 4) = (float)(((double)*(float*)((nint)a + 4) - (double)*(float*)a * num) / num2);
        }
        *(float*)c = value;
    }

    /// <summary>
    /// Imaginary part of a double complex, stored at offset 8 after the eight-byte real part.
    /// </summary>
    internal unsafe static double d_imag(doublecomplex* z)
    {
        return *(double*)((nint)z + 8);
    }

    /// <summary>
    /// Returns |*a| with the sign of *b: d_sign(−3, 2) = 3 and d_sign(3, −0.5) = −3. The tests use
    /// &gt;= 0, so a b of −0.0 counts as non-negative and gives +|a|, while a NaN b fails the test
    /// and gives −|a|.
    /// </summary>
    internal unsafe static double d_sign(double* a, double* b)
    {
        double num = ((!(*a >= 0.0)) ? (0.0 - *a) : (*a));
        return ((!(*b >= 0.0)) ? (0.0 - num) : num);
    }

    /// <summary>
    /// Float version of d_sign, computed in float and widened to double on return, with the same
    /// handling of −0 and NaN signs.
    /// </summary>
    internal unsafe static double r_sign(float* a, float* b)
    {
        float num = ((!(*a >= 0f)) ? (0f - *a) : (*a));
        return ((!(*b >= 0f)) ? (0f - num) : num);
    }

    internal static void cha()
    {
        bkh = vc_attributes.YesNoMaybe.Yes;
    }

    internal static void chb()
    {
        bkm = vc_attributes.YesNoMaybe.No;
    }

    internal static void chc()
    {
        bkk = vc_attributes.YesNoMaybe.Maybe;
    }

    internal static void chd()
    {
        bkd = vc_attributes.AccessType.NoAccess;
    }

    internal static void che()
    {
        bkl = vc_attributes.AccessType.Read;
    }

    internal static void chf()
    {
        bkc = vc_attributes.AccessType.Write;
    }

    internal static void chg()
    {
        bkf = vc_attributes.AccessType.ReadWrite;
    }

    /// <summary>
    /// Double-complex magnitude through the same overflow-avoiding f__cabs, reading the parts at
    /// offsets 0 and 8.
    /// </summary>
    internal unsafe static double z_abs(doublecomplex* z)
    {
        return f__cabs(*(double*)z, *(double*)((nint)z + 8));
    }

    /// <summary>
    /// Double-precision twin of c_div, with parts at offsets 0 and 8 and no narrowing; the branch
    /// choice is the same and the worked example (1+2i)/(3+4i) again gives 0.44+0.08i. c is written
    /// only after a and b have been read, so it may alias either.
    /// </summary>
    internal unsafe static void z_div(doublecomplex* c, doublecomplex* a, doublecomplex* b)
    {
        double re = *(double*)b;
        if (re < 0.0)
        {
            re = 0.0 - re;
        }
        double re2 = *(double*)((nint)b + 8);
        if (re2 < 0.0)
        {
            re2 = 0.0 - re2;
        }
        double num;
        // Dividing the smaller divisor part by the larger keeps the ratio at most 1 in magnitude,
        // so squaring it cannot overflow even for huge inputs.
        if (re <= re2)
        {
            double num2 = *(double*)b / *(double*)((nint)b + 8);
            double num3 = *(double*)((nint)b + 8) * (1.0 + num2 * num2);
            num = (*(double*)a * num2 + *(double*)((nint)a + 8)) / num3;
            *(double*)((nint)c + 8) = (*(double*)((nint)a + 8) * num2 - *(double*)a) / num3;
        }
        else
        {
            double num2 = *(double*)((nint)b + 8) / *(double*)b;
            double num3 = *(double*)b * (1.0 + num2 * num2);
            num = (*(double*)a + *(double*)((nint)a + 8) * num2) / num3;
            *(double*)((nint)c + 8) = (*(double*)((nint)a + 8) - *(double*)a * num2) / num3;
        }
        *(double*)c = num;
    }

    /// <summary>
    /// Double-complex conjugate; as in r_cnjg the imaginary part is read first, so r may be the
    /// same value as z.
    /// </summary>
    internal unsafe static void d_cnjg(doublecomplex* r, doublecomplex* z)
    {
        double value = *(double*)((nint)z + 8);
        *(double*)r = *(double*)z;
        *(double*)((nint)r + 8) = 0.0 - value;
    }
}
