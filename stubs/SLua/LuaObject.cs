// Stands in for SLua's LuaObject: the helpers the generated bindings call.
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using KeraLua;

namespace SLua
{
    public class LuaObject
    {
        public static int pushTry(IntPtr l)
        {
            var s = Lua.FromIntPtr(l);
            LuaState.Get(l).PushRt(s, "traceback");
            return s.GetTop();
        }

        public static int error(IntPtr l, Exception e)
        {
            return error(l, e.Message);
        }

        public static int error(IntPtr l, string message)
        {
            var s = Lua.FromIntPtr(l);
            s.PushBoolean(false);
            s.PushString(message);
            return 2;
        }

        public static void pushEnum(IntPtr l, int e)
        {
            Lua.FromIntPtr(l).PushInteger(e);
        }

        public static void pushValue(IntPtr l, object o)
        {
            var s = Lua.FromIntPtr(l);
            switch (o)
            {
                case null: s.PushNil(); return;
                case bool b: s.PushBoolean(b); return;
                case string str: s.PushString(str); return;
                case byte[] bytes: s.PushBuffer(bytes); return;
                case float f: s.PushNumber(f); return;
                case double d: s.PushNumber(d); return;
                case decimal m: s.PushNumber((double)m); return;
                case ulong u: s.PushInteger((long)u); return;
                case Enum en: s.PushInteger(Convert.ToInt64(en)); return;
                case IConvertible c when o.GetType().IsPrimitive: s.PushInteger(c.ToInt64(null)); return;
                case LuaTable t: s.RawGetInteger(LuaRegistry.Index, t.reference); return;
                case LuaFunction f: s.RawGetInteger(LuaRegistry.Index, f.reference); return;
                case IList list:
                    s.CreateTable(list.Count, 0);
                    for (int i = 0; i < list.Count; i++)
                    {
                        pushValue(l, list[i]);
                        s.RawSetInteger(-2, i + 1);
                    }
                    return;
            }
            pushObject(l, s, o);
        }

        static void pushObject(IntPtr l, Lua s, object o)
        {
            var st = LuaState.Get(l);
            st.PushRt(s, "cache");
            int id;
            if (st.objIds.TryGetValue(o, out id))
            {
                if (s.RawGetInteger(-1, id) == LuaType.UserData)
                {
                    s.Remove(-2);
                    return;
                }
                s.Pop(1);
            }
            id = st.nextId++;
            st.objs[id] = o;
            st.objIds[o] = id;
            Marshal.WriteInt32(s.NewUserData(4), id);
            int cls = 0;
            for (Type t = o.GetType(); t != null && !st.classes.TryGetValue(t, out cls); t = t.BaseType) { }
            if (cls != 0)
            {
                s.RawGetInteger(LuaRegistry.Index, cls);
                s.GetField(-1, "mt");
                s.Remove(-2);
            }
            else
                st.PushRt(s, o is UnityEngine.Vector3 || o is UnityEngine.Color ? "value" : "plain");
            s.SetMetaTable(-2);
            s.PushCopy(-1);
            s.RawSetInteger(-3, id);
            s.Remove(-2);
        }

        // The C# value of the Lua value at p: null, bool, long/double, string, LuaTable,
        // LuaFunction or the object of a userdata.
        internal static object toObject(IntPtr l, int p)
        {
            var s = Lua.FromIntPtr(l);
            switch (s.Type(p))
            {
                case LuaType.Boolean: return s.ToBoolean(p);
                // Lua 5.4 keeps an integer subtype, so whole numbers come back here as long and
                // only others as double; under Lua 5.1 or LuaJIT, which SLua runs on, every Lua
                // number is a double.
                case LuaType.Number: return s.IsInteger(p) ? (object)s.ToInteger(p) : s.ToNumber(p);
                case LuaType.String: return s.ToString(p, false);
                case LuaType.Table: return new LuaTable(LuaState.Get(l), Ref(s, p));
                case LuaType.Function: return function(l, p);
                case LuaType.UserData: return userdata(l, p);
            }
            return null;
        }

        static int Ref(Lua s, int p)
        {
            s.PushCopy(p);
            return s.Ref(LuaRegistry.Index);
        }

        static object userdata(IntPtr l, int p)
        {
            var s = Lua.FromIntPtr(l);
            var st = LuaState.Get(l);
            p = s.AbsIndex(p);
            int id = Marshal.ReadInt32(s.ToUserData(p));
            st.PushRt(s, "cache");
            s.RawGetInteger(-1, id);
            bool ours = s.RawEqual(-1, p);
            s.Pop(2);
            object o;
            return ours && st.objs.TryGetValue(id, out o) ? o : null;
        }

        static LuaFunction function(IntPtr l, int p)
        {
            var s = Lua.FromIntPtr(l);
            var st = LuaState.Get(l);
            p = s.AbsIndex(p);
            st.PushRt(s, "fref");
            s.PushCopy(p);
            if (s.RawGet(-2) == LuaType.Number)
            {
                var f = st.funcs[(int)s.ToInteger(-1)];
                s.Pop(2);
                return f;
            }
            s.Pop(1);
            int r = Ref(s, p);
            s.PushCopy(p);
            s.PushInteger(r);
            s.RawSet(-3);
            s.Pop(1);
            return st.funcs[r] = new LuaFunction(st, r);
        }

        static Exception expect(Lua s, int p, Type t)
        {
            return new ArgumentException(string.Format("expect {0} at arg {1}, got {2}", t.Name, p, s.TypeName(p)));
        }

        // Converts the Lua value at p to t, or throws.
        internal static object toType(IntPtr l, int p, Type t)
        {
            var s = Lua.FromIntPtr(l);
            var lt = s.Type(p);
            if (t == typeof(object))
                return toObject(l, p);
            if (lt == LuaType.Nil || lt == LuaType.None)
            {
                if (t.IsValueType && Nullable.GetUnderlyingType(t) == null)
                    throw expect(s, p, t);
                return null;
            }
            t = Nullable.GetUnderlyingType(t) ?? t;
            if (lt == LuaType.UserData)
            {
                object o = userdata(l, p);
                if (t.IsInstanceOfType(o))
                    return o;
                throw expect(s, p, t);
            }
            if (t == typeof(bool) && lt == LuaType.Boolean)
                return s.ToBoolean(p);
            if (t == typeof(string) && (lt == LuaType.String || lt == LuaType.Number))
            {
                s.PushCopy(p);
                string str = s.ToString(-1, false);
                s.Pop(1);
                return str;
            }
            if (lt == LuaType.Number && (t.IsPrimitive || t.IsEnum || t == typeof(decimal)) && t != typeof(bool))
            {
                if (t == typeof(double) || t == typeof(float) || t == typeof(decimal))
                    return Convert.ChangeType(s.ToNumber(p), t);
                long n = s.IsInteger(p) ? s.ToInteger(p) : (long)s.ToNumber(p);
                if (t.IsEnum)
                    return Enum.ToObject(t, n);
                return t == typeof(char) ? (object)(char)n : Convert.ChangeType(n, t);
            }
            if (t == typeof(LuaTable) && lt == LuaType.Table)
                return toObject(l, p);
            if (t == typeof(LuaFunction) && lt == LuaType.Function)
                return function(l, p);
            if (typeof(Delegate).IsAssignableFrom(t) && lt == LuaType.Function)
                return makeDelegate(LuaState.Get(l), function(l, p), t);
            if (t == typeof(byte[]) && lt == LuaType.String)
                return s.ToBuffer(p, false);
            if (t.IsArray && lt == LuaType.Table)
            {
                Type et = t.GetElementType();
                p = s.AbsIndex(p);
                int n = (int)s.RawLen(p);
                Array a = Array.CreateInstance(et, n);
                for (int i = 0; i < n; i++)
                {
                    s.RawGetInteger(p, i + 1);
                    try { a.SetValue(toType(l, -1, et), i); }
                    catch (ArgumentException) { throw new ArgumentException(string.Format("expect {0} at arg {1}, item {2} is {3}", t.Name, p, i + 1, s.TypeName(-1))); }
                    finally { s.Pop(1); }
                }
                return a;
            }
            throw expect(s, p, t);
        }

        public static bool checkType<T>(IntPtr l, int p, out T v)
        {
            v = (T)toType(l, p, typeof(T));
            return true;
        }

        public static bool checkValueType<T>(IntPtr l, int p, out T v) where T : struct
        {
            return checkType(l, p, out v);
        }

        public static bool checkEnum<T>(IntPtr l, int p, out T v) where T : struct
        {
            return checkType(l, p, out v);
        }

        public static bool checkArray<T>(IntPtr l, int p, out T[] v)
        {
            return checkType(l, p, out v);
        }

        public static bool checkParams<T>(IntPtr l, int p, out T[] v)
        {
            int top = Lua.FromIntPtr(l).GetTop();
            v = new T[Math.Max(0, top - p + 1)];
            for (int i = 0; i < v.Length; i++)
                v[i] = (T)toType(l, p + i, typeof(T));
            return true;
        }

        public static object checkSelf(IntPtr l)
        {
            object o = Lua.FromIntPtr(l).Type(1) == LuaType.UserData ? userdata(l, 1) : null;
            if (o == null)
                throw new ArgumentException("expect object at arg 1 (self), got " + Lua.FromIntPtr(l).TypeName(1));
            return o;
        }

        // Whether the arguments from `from` to `total` fit the types t.
        public static bool matchType(IntPtr l, int total, int from, params Type[] t)
        {
            if (total - from + 1 != t.Length)
                return false;
            var s = Lua.FromIntPtr(l);
            for (int i = 0; i < t.Length; i++)
            {
                Type ty = t[i];
                int p = from + i;
                bool ok;
                if (ty == typeof(object))
                    continue;
                switch (s.Type(p))
                {
                    case LuaType.Nil: ok = !ty.IsValueType || Nullable.GetUnderlyingType(ty) != null; break;
                    case LuaType.Boolean: ok = ty == typeof(bool); break;
                    case LuaType.Number: ok = ty.IsEnum || (ty.IsPrimitive && ty != typeof(bool)) || ty == typeof(decimal); break;
                    case LuaType.String: ok = ty == typeof(string) || ty == typeof(byte[]); break;
                    case LuaType.Function: ok = ty == typeof(LuaFunction) || typeof(Delegate).IsAssignableFrom(ty); break;
                    case LuaType.Table: ok = ty == typeof(LuaTable) || ty.IsArray || typeof(Delegate).IsAssignableFrom(ty); break;
                    case LuaType.UserData: ok = ty.IsInstanceOfType(userdata(l, p)); break;
                    default: ok = false; break;
                }
                if (!ok)
                    return false;
            }
            return true;
        }

        // A Lua function gives 0, {"+=", f} gives 1 and {"-=", f} gives 2; nil gives null.
        public static int checkDelegate<T>(IntPtr l, int p, out T v) where T : class
        {
            var s = Lua.FromIntPtr(l);
            int op = 0;
            int top = s.GetTop();
            p = s.AbsIndex(p);
            if (s.Type(p) == LuaType.Table)
            {
                s.RawGetInteger(p, 1);
                string o = s.Type(-1) == LuaType.String ? s.ToString(-1, false) : null;
                op = o == "+=" ? 1 : o == "-=" ? 2 : -1;
                if (op < 0)
                    throw new ArgumentException("expect {\"+=\", f} or {\"-=\", f} at arg " + p);
                s.RawGetInteger(p, 2);
                p = s.GetTop();
            }
            try
            {
                v = (T)toType(l, p, typeof(T));
            }
            finally
            {
                s.SetTop(top);
            }
            return op;
        }

        static internal Delegate makeDelegate(LuaState st, LuaFunction f, Type t)
        {
            Delegate d;
            if (!st.delegates.TryGetValue((f, t), out d))
                st.delegates[(f, t)] = d = Delegate.CreateDelegate(t, f, adapter(t));
            return d;
        }

        static Type delegation;

        static MethodInfo adapter(Type t)
        {
            if (delegation == null)
                delegation = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType("SLua.LuaDelegation")).FirstOrDefault(x => x != null);
            if (delegation == null)
                throw new InvalidOperationException("SLua.LuaDelegation is not loaded");
            var invoke = t.GetMethod("Invoke");
            var ps = new[] { typeof(LuaFunction) }.Concat(invoke.GetParameters().Select(x => x.ParameterType)).ToArray();
            var fits = delegation.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                .Where(m => m.ReturnType == invoke.ReturnType && m.GetParameters().Select(x => x.ParameterType).SequenceEqual(ps))
                .ToList();
            string full = "Lua_" + mangle(t, false), alias = "Lua_" + mangle(t, true);
            var m0 = fits.FirstOrDefault(m => m.Name == full) ?? fits.FirstOrDefault(m => m.Name == alias) ?? fits.FirstOrDefault();
            if (m0 == null)
                throw new InvalidOperationException("no LuaDelegation adapter for " + t.FullName);
            return m0;
        }

        static string mangle(Type t, bool alias)
        {
            if (alias)
            {
                switch (Type.GetTypeCode(t))
                {
                    case TypeCode.String: return "string";
                    case TypeCode.Int32: return "int";
                    case TypeCode.Single: return "float";
                    case TypeCode.Double: return "double";
                    case TypeCode.Boolean: return "bool";
                }
            }
            if (t.IsArray)
                return mangle(t.GetElementType(), alias) + "__";
            string name = t.IsGenericType ? t.GetGenericTypeDefinition().FullName : t.FullName;
            name = name.Replace('.', '_').Replace('+', '_').Replace('`', '_');
            foreach (var a in t.GetGenericArguments())
                name += "_" + mangle(a, alias);
            return name;
        }

        // Registration: getTypeTable pushes a class record that addMember fills and
        // createTypeMetatable completes and pops.
        public static void getTypeTable(IntPtr l, string name)
        {
            var s = Lua.FromIntPtr(l);
            LuaState.Get(l).PushRt(s, "newclass");
            s.PushString(name);
            s.Call(1, 1);
        }

        public static void getEnumTable(IntPtr l, string name)
        {
            var s = Lua.FromIntPtr(l);
            s.NewTable();
            LuaState.Get(l).PushRt(s, "setglobal");
            s.PushString(name);
            s.PushCopy(-3);
            s.Call(2, 0);
        }

        static void pushWrapped(IntPtr l, LuaCSFunction f)
        {
            var s = Lua.FromIntPtr(l);
            var st = LuaState.Get(l);
            st.PushRt(s, "wrap");
            s.PushCFunction(st.Keep(new KeraLua.LuaFunction(f)));
            s.Call(1, 1);
        }

        static void setMember(IntPtr l, string field, string name, LuaCSFunction f)
        {
            if (f == null)
                return;
            var s = Lua.FromIntPtr(l);
            s.GetField(-1, field);
            pushWrapped(l, f);
            s.SetField(-2, name);
            s.Pop(1);
        }

        public static void addMember(IntPtr l, LuaCSFunction f)
        {
            string name = f.Method.Name;
            if (name.EndsWith("_s"))
                setMember(l, "smethods", name.Substring(0, name.Length - 2), f);
            else
                setMember(l, "methods", name, f);
        }

        public static void addMember(IntPtr l, string name, LuaCSFunction get, LuaCSFunction set, bool instance)
        {
            setMember(l, instance ? "getters" : "sgetters", name, get);
            setMember(l, instance ? "setters" : "ssetters", name, set);
        }

        public static void addMember(IntPtr l, int v, string name)
        {
            var s = Lua.FromIntPtr(l);
            s.PushInteger(v);
            s.SetField(-2, name);
        }

        public static void createTypeMetatable(IntPtr l, LuaCSFunction con, Type self)
        {
            createTypeMetatable(l, con, self, null);
        }

        public static void createTypeMetatable(IntPtr l, LuaCSFunction con, Type self, Type parent)
        {
            var s = Lua.FromIntPtr(l);
            var st = LuaState.Get(l);
            if (con != null)
            {
                pushWrapped(l, con);
                s.SetField(-2, "ctor");
            }
            int pc;
            if (parent != null && st.classes.TryGetValue(parent, out pc))
            {
                s.RawGetInteger(LuaRegistry.Index, pc);
                s.SetField(-2, "parent");
            }
            st.PushRt(s, "finish");
            s.PushCopy(-2);
            s.Call(1, 1);
            s.SetField(-2, "mt");
            st.classes[self] = s.Ref(LuaRegistry.Index);
        }
    }
}
