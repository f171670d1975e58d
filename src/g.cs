/*
 * Declares a set of static string-to-int dictionaries in one internal class, reachable from any
 * code in the assembly. Nothing here creates them, so each field stays null until some code
 * assigns it, and a lookup before then throws NullReferenceException. Each field is a single slot
 * per application domain, so every reader sees whatever dictionary was last assigned, and since
 * Dictionary is not thread-safe for writes, concurrent updates need outside locking.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// All members are static and none is an instance member, so creating an instance gives access to
/// nothing extra.
/// </summary>
internal class g
{
    /// <summary>
    /// Indexing a missing key throws KeyNotFoundException, which TryGetValue or ContainsKey avoids;
    /// calling Add with a key already present throws ArgumentException.
    /// </summary>
    internal static System.Collections.Generic.Dictionary<String, int> gc;
    /// <summary>
    /// The same null-until-assigned state and lookup rules hold for this field and every field
    /// after it.
    /// </summary>
    internal static System.Collections.Generic.Dictionary<String, int> gd;
    internal static System.Collections.Generic.Dictionary<String, int> gh;
    internal static System.Collections.Generic.Dictionary<String, int> gj;
    internal static System.Collections.Generic.Dictionary<String, int> gk;
    internal static System.Collections.Generic.Dictionary<String, int> gl;
    internal static System.Collections.Generic.Dictionary<String, int> gm;
    internal static System.Collections.Generic.Dictionary<String, int> gn;
    internal static System.Collections.Generic.Dictionary<String, int> gq;
    internal static System.Collections.Generic.Dictionary<String, int> gr;
    internal static System.Collections.Generic.Dictionary<String, int> gs;
    internal static System.Collections.Generic.Dictionary<String, int> gt;
    internal static System.Collections.Generic.Dictionary<String, int> gu;
    internal static System.Collections.Generic.Dictionary<String, int> gv;
    internal static System.Collections.Generic.Dictionary<String, int> gw;
    internal static System.Collections.Generic.Dictionary<String, int> gx;
    internal static System.Collections.Generic.Dictionary<String, int> gy;
    internal static System.Collections.Generic.Dictionary<String, int> gz;
    internal static System.Collections.Generic.Dictionary<String, int> ha;
    internal static System.Collections.Generic.Dictionary<String, int> hb;
    internal static System.Collections.Generic.Dictionary<String, int> hc;
    internal static System.Collections.Generic.Dictionary<String, int> hd;
    internal static System.Collections.Generic.Dictionary<String, int> he;
    internal static System.Collections.Generic.Dictionary<String, int> hg;
    internal static System.Collections.Generic.Dictionary<String, int> hh;
    internal static System.Collections.Generic.Dictionary<String, int> hi;
    internal static System.Collections.Generic.Dictionary<String, int> hj;
    internal static System.Collections.Generic.Dictionary<String, int> hk;
    internal static System.Collections.Generic.Dictionary<String, int> hl;
    internal static System.Collections.Generic.Dictionary<String, int> ho;
    internal static System.Collections.Generic.Dictionary<String, int> hq;
    internal static System.Collections.Generic.Dictionary<String, int> ht;
    internal static System.Collections.Generic.Dictionary<String, int> hu;
    internal static System.Collections.Generic.Dictionary<String, int> hv;
}
