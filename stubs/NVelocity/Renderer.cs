// NVelocity (stand-in): a recursive-descent renderer for the part of the Velocity template language
// the site's templates use; replaces the outside NVelocity parser/runtime. Supported:
//   $name $!name ${name} $!{name}, $a.b.c (property, dictionary key or string indexer such as DataRow),
//   $a.M(args) (public instance/static methods, params arrays, string->enum/number conversion),
//   literals "interpolated $x" 'plain' 12 1.5 true false [a, b] [1..$n],
//   operators ( ) ! * / % + - == != < > <= >= && ||,
//   #if/#elseif/#else/#end, #foreach($x in ...) with $velocityCount, #set($x = ...),
//   #parses("path?k=v") renders another template file (query values visible as $k while it renders),
//   #includes("path") inserts a file as it is (#parse/#include are the same), ## and #* *# comments,
//   \$name for a literal "$name". An unknown $ref renders as written, $!ref as nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using NVelocity.Context;

namespace NVelocity.App
{
    internal class Renderer
    {
        private static readonly object NoRef = new object();
        private static readonly string[] ArgDirectives = { "if", "elseif", "foreach", "set", "parses", "includes", "parse", "include" };
        private readonly VelocityEngine engine;
        private readonly IContext ctx;
        private readonly TextWriter w;
        private readonly string s;
        private int p;
        private bool run = true;

        private Renderer(VelocityEngine engine, IContext ctx, TextWriter w, string s)
        {
            this.engine = engine; this.ctx = ctx; this.w = w; this.s = s ?? "";
        }

        internal static void Render(VelocityEngine engine, IContext ctx, TextWriter w, string text)
        {
            Renderer r = new Renderer(engine, ctx, w, text);
            while (r.Block() != null) { } // a stray #end/#else at the top level is dropped
        }

        private char C(int o = 0) { return p + o < s.Length ? s[p + o] : '\0'; }
        private bool At(string t) { return string.CompareOrdinal(s, p, t, 0, t.Length) == 0; }
        private static bool IsStart(char c) { return c >= 'a' && c <= 'z' || c >= 'A' && c <= 'Z' || c == '_'; }
        private static bool IsPart(char c) { return IsStart(c) || c >= '0' && c <= '9'; }
        private Exception Error() { return new FormatException("Template syntax error at " + p + ": " + s.Substring(Math.Max(0, p - 20), Math.Min(40, s.Length - Math.Max(0, p - 20)))); }

        private string Ident()
        {
            int st = p;
            while (IsPart(C())) p++;
            return s.Substring(st, p - st);
        }

        private void SkipWs() { while (p < s.Length && char.IsWhiteSpace(s[p])) p++; }
        private bool Op(string t) { SkipWs(); if (!At(t)) return false; p += t.Length; return true; }
        private void Expect(string t) { if (!Op(t)) throw Error(); }

        // A directive that ends its line takes the line break with it.
        private void EatLine()
        {
            int q = p;
            while (q < s.Length && (s[q] == ' ' || s[q] == '\t')) q++;
            if (q < s.Length && s[q] == '\r') q++;
            if (q < s.Length && s[q] == '\n') p = q + 1;
        }

        private void Close() { Expect(")"); EatLine(); }

        /// <summary>Renders up to #else/#elseif/#end or the end of the text; returns the directive that stopped it.</summary>
        private string Block()
        {
            while (p < s.Length)
            {
                char c = s[p];
                if (c == '#' && At("##")) { int e = s.IndexOf('\n', p); p = e < 0 ? s.Length : e + 1; continue; }
                if (c == '#' && At("#*")) { int e = s.IndexOf("*#", p + 2, StringComparison.Ordinal); p = e < 0 ? s.Length : e + 2; continue; }
                if (c == '#')
                {
                    string d = Directive();
                    if (d == "") continue;
                    if (d != null) return d;
                }
                if (c == '$' && Reference()) continue;
                if (c == '\\' && C(1) == '$' && (IsStart(C(2)) || C(2) == '!' || C(2) == '{')) { p++; c = '$'; }
                if (run) w.Write(c);
                p++;
            }
            return null;
        }

        /// <summary>"" when a directive was handled, else/elseif/end to close a block, null for plain text.</summary>
        private string Directive()
        {
            int start = p++;
            bool brace = C() == '{';
            if (brace) p++;
            string name = Ident();
            if (brace && !Op("}")) { p = start; return null; }
            if (name == "else" || name == "end") { EatLine(); return name; }
            if (Array.IndexOf(ArgDirectives, name) < 0 || !Op("(")) { p = start; return null; }
            switch (name)
            {
                case "elseif": return name;
                case "if": If(); break;
                case "foreach": Foreach(); break;
                case "set": Set(); break;
                default: Include(name.StartsWith("parse")); break;
            }
            return "";
        }

        private void If()
        {
            bool outer = run, taken = false;
            for (string t = "elseif"; t == "elseif" || t == "else";)
            {
                bool c = true;
                if (t == "elseif") { run = outer && !taken; c = Truth(Expr()); Close(); }
                run = outer && !taken && c;
                taken |= run;
                t = Block();
            }
            run = outer;
        }

        private void Foreach()
        {
            Expect("$");
            string name = Ident();
            Expect("in");
            object src = Expr();
            Close();
            int body = p, n = 0;
            object oldItem = ctx.Get(name), oldCount = ctx.Get("velocityCount");
            IEnumerable items = !run || src is string ? null : src is DataTable ? ((DataTable)src).Rows : src as IEnumerable;
            if (items != null)
                foreach (object item in items)
                {
                    ctx.Put(name, item);
                    ctx.Put("velocityCount", ++n);
                    p = body;
                    Block();
                }
            if (n > 0) { ctx.Put(name, oldItem); ctx.Put("velocityCount", oldCount); return; }
            bool outer = run;
            run = false;
            Block();
            run = outer;
        }

        private void Set()
        {
            Expect("$");
            string name = Ident();
            Expect("=");
            object v = Expr();
            Close();
            if (run && v != null) ctx.Put(name, v);
        }

        private void Include(bool parse)
        {
            object arg = Expr();
            Close();
            if (!run || arg == null) return;
            string path = arg.ToString();
            int q = path.IndexOf('?');
            string text = engine.ReadFile(q < 0 ? path : path.Substring(0, q));
            if (!parse) { w.Write(text); return; }
            Dictionary<string, object> saved = new Dictionary<string, object>();
            foreach (string pair in q < 0 ? new string[0] : path.Substring(q + 1).Split('&'))
            {
                int e = pair.IndexOf('=');
                if (e <= 0) continue;
                string key = pair.Substring(0, e);
                if (!saved.ContainsKey(key)) saved[key] = ctx.Get(key);
                ctx.Put(key, Uri.UnescapeDataString(pair.Substring(e + 1)));
            }
            Render(engine, ctx, w, text);
            foreach (KeyValuePair<string, object> kv in saved) ctx.Put(kv.Key, kv.Value);
        }

        private bool Reference()
        {
            int start = p;
            bool quiet, outer = run;
            object v;
            try { v = Ref(out quiet); }
            catch (FormatException) { v = NoRef; quiet = false; run = outer; }
            if (v == NoRef) { p = start; return false; }
            if (run) w.Write(v != null ? v.ToString() : quiet ? "" : s.Substring(start, p - start));
            return true;
        }

        /// <summary>Reads $x.y.z(...) at p; its value (null when unknown or not running) or NoRef when p holds no reference.</summary>
        private object Ref(out bool quiet)
        {
            int start = p++;
            quiet = C() == '!';
            if (quiet) p++;
            bool brace = C() == '{';
            if (brace) p++;
            if (!IsStart(C())) { p = start; return NoRef; }
            string id = Ident();
            object v = run ? ctx.Get(id) : null;
            while (C() == '.' && IsStart(C(1)))
            {
                p++;
                string member = Ident();
                if (C() == '(')
                {
                    p++;
                    List<object> args = new List<object>();
                    if (!Op(")")) { do args.Add(Expr()); while (Op(",")); Expect(")"); }
                    v = v == null ? null : Call(v, member, args.ToArray());
                }
                else v = v == null ? null : Prop(v, member);
            }
            if (brace && C() != '}') { p = start; return NoRef; }
            if (brace) p++;
            return v;
        }

        private object Expr()
        {
            object a = And();
            while (Op("||"))
            {
                bool outer = run, left = Truth(a);
                run = outer && !left;
                object b = And();
                run = outer;
                a = left || Truth(b);
            }
            return a;
        }

        private object And()
        {
            object a = Rel();
            while (Op("&&"))
            {
                bool outer = run, left = Truth(a);
                run = outer && left;
                object b = Rel();
                run = outer;
                a = left && Truth(b);
            }
            return a;
        }

        private object Rel()
        {
            object a = Sum();
            foreach (string op in new[] { "==", "!=", "<=", ">=", "<", ">" })
                if (Op(op)) return Compare(op, a, Sum());
            return a;
        }

        private object Sum()
        {
            object a = Mul();
            for (;;)
            {
                if (Op("+")) a = Arith('+', a, Mul());
                else if (Op("-")) a = Arith('-', a, Mul());
                else return a;
            }
        }

        private object Mul()
        {
            object a = Unary();
            for (;;)
            {
                if (Op("*")) a = Arith('*', a, Unary());
                else if (Op("/")) a = Arith('/', a, Unary());
                else if (Op("%")) a = Arith('%', a, Unary());
                else return a;
            }
        }

        private object Unary()
        {
            if (Op("!")) return !Truth(Unary());
            SkipWs();
            char c = C();
            if (c == '(') { p++; object v = Expr(); Expect(")"); return v; }
            if (c == '$')
            {
                bool quiet;
                object v = Ref(out quiet);
                if (v == NoRef) throw Error();
                return v;
            }
            if (c == '"' || c == '\'')
            {
                int e = s.IndexOf(c, p + 1);
                if (e < 0) throw Error();
                string t = s.Substring(p + 1, e - p - 1);
                p = e + 1;
                if (c == '\'' || !run) return t;
                StringWriter sw = new StringWriter();
                Render(engine, ctx, sw, t);
                return sw.ToString();
            }
            if (char.IsDigit(c) || c == '-' && char.IsDigit(C(1)))
            {
                int st = p++;
                while (char.IsDigit(C())) p++;
                if (C() != '.' || !char.IsDigit(C(1))) return int.Parse(s.Substring(st, p - st), CultureInfo.InvariantCulture);
                p++;
                while (char.IsDigit(C())) p++;
                return decimal.Parse(s.Substring(st, p - st), CultureInfo.InvariantCulture);
            }
            if (c == '[') return List();
            string word = Ident();
            if (word == "true" || word == "false") return word == "true";
            if (word == "null") return null;
            throw Error();
        }

        private object List()
        {
            p++;
            ArrayList list = new ArrayList();
            if (Op("]")) return list;
            object a = Expr();
            if (Op(".."))
            {
                object b = Expr();
                Expect("]");
                if (!run) return null;
                int from = Convert.ToInt32(a), to = Convert.ToInt32(b), step = from <= to ? 1 : -1;
                for (int i = from; ; i += step) { list.Add(i); if (i == to) break; }
                return list;
            }
            list.Add(a);
            while (Op(",")) list.Add(Expr());
            Expect("]");
            return list;
        }

        private static bool Truth(object v) { return v is bool ? (bool)v : v != null && !(v is DBNull); }

        // 0 = not a number, 1 = integral, 2 = float/decimal (enums count as their integral type).
        private static int Num(object v)
        {
            TypeCode c = v == null ? TypeCode.Empty : Type.GetTypeCode(v.GetType());
            return c >= TypeCode.SByte && c <= TypeCode.UInt64 ? 1 : c >= TypeCode.Single && c <= TypeCode.Decimal ? 2 : 0;
        }

        private static bool Compare(string op, object a, object b)
        {
            int c;
            if (Num(a) > 0 && Num(b) > 0) c = Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
            else if (op == "==" || op == "!=") c = Equals(a, b) || a != null && b != null && a.ToString() == b.ToString() ? 0 : 1;
            else if (a is IComparable && b != null && a.GetType() == b.GetType()) c = ((IComparable)a).CompareTo(b);
            else return false;
            switch (op)
            {
                case "==": return c == 0;
                case "!=": return c != 0;
                case "<": return c < 0;
                case ">": return c > 0;
                case "<=": return c <= 0;
                default: return c >= 0;
            }
        }

        private static object Arith(char op, object a, object b)
        {
            if (Num(a) == 0 || Num(b) == 0) return null;
            if (Num(a) == 1 && Num(b) == 1)
            {
                long x = Convert.ToInt64(a), y = Convert.ToInt64(b);
                if (y == 0 && (op == '/' || op == '%')) return null;
                long r = op == '+' ? x + y : op == '-' ? x - y : op == '*' ? x * y : op == '/' ? x / y : x % y;
                return r >= int.MinValue && r <= int.MaxValue ? (object)(int)r : r;
            }
            decimal m = Convert.ToDecimal(a), n = Convert.ToDecimal(b);
            if (n == 0 && (op == '/' || op == '%')) return null;
            return op == '+' ? m + n : op == '-' ? m - n : op == '*' ? m * n : op == '/' ? m / n : m % n;
        }

        /// <summary>Dictionary key, then property (any case), then a string indexer (DataRow, DataRowView ...).</summary>
        private static object Prop(object o, string name)
        {
            IDictionary d = o as IDictionary;
            if (d != null && d.Contains(name)) return d[name];
            PropertyInfo pi = o.GetType().GetProperties().FirstOrDefault(x => x.GetIndexParameters().Length == 0 && x.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
            if (pi != null) return pi.GetValue(o, null);
            MethodInfo get = o.GetType().GetMethod("get_Item", new[] { typeof(string) });
            if (get == null) return null;
            try { return get.Invoke(o, new object[] { name }); }
            catch (TargetInvocationException) { return null; }
        }

        /// <summary>Calls the first public method of that name whose parameters take the arguments as they are, else after conversion.</summary>
        private static object Call(object o, string name, object[] args)
        {
            MethodInfo[] methods = o.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
            for (int pass = 0; pass < 2; pass++)
                foreach (MethodInfo m in methods)
                {
                    if (!m.Name.Equals(name, StringComparison.OrdinalIgnoreCase) || m.ContainsGenericParameters) continue;
                    object[] a = Bind(m.GetParameters(), args, pass == 1);
                    if (a != null) return m.Invoke(m.IsStatic ? null : o, a);
                }
            return null;
        }

        private static object[] Bind(ParameterInfo[] ps, object[] args, bool convert)
        {
            int n = ps.Length;
            if (n > 0 && ps[n - 1].IsDefined(typeof(ParamArrayAttribute), false)
                && !(args.Length == n && ps[n - 1].ParameterType.IsInstanceOfType(args[n - 1])))
            {
                if (args.Length < n - 1) return null;
                Type et = ps[n - 1].ParameterType.GetElementType();
                Array rest = Array.CreateInstance(et, args.Length - n + 1);
                for (int i = 0; i < rest.Length; i++)
                {
                    object v;
                    if (!Conv(args[n - 1 + i], et, convert, out v)) return null;
                    rest.SetValue(v, i);
                }
                args = args.Take(n - 1).Concat(new object[] { rest }).ToArray();
            }
            if (args.Length != n) return null;
            object[] r = new object[n];
            for (int i = 0; i < n; i++)
                if (!Conv(args[i], ps[i].ParameterType, convert, out r[i])) return null;
            return r;
        }

        private static bool Conv(object v, Type t, bool convert, out object r)
        {
            r = v;
            if (v == null) return !t.IsValueType || Nullable.GetUnderlyingType(t) != null;
            if (t.IsInstanceOfType(v)) return true;
            if (!convert) return false;
            t = Nullable.GetUnderlyingType(t) ?? t;
            try
            {
                if (t.IsEnum) r = v is string ? Enum.Parse(t, (string)v, true) : Enum.ToObject(t, v);
                else if (t == typeof(string)) r = v.ToString();
                else if (v is IConvertible) r = Convert.ChangeType(v, t, CultureInfo.InvariantCulture);
                else return false;
                return true;
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException || e is ArgumentException)
            {
                return false;
            }
        }
    }
}
