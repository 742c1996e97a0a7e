// Stands in for SLua's LuaState: a Lua 5.4 state (KeraLua) with every [LuaBinder] list bound.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using KeraLua;

namespace SLua
{
    public class LuaState : IDisposable
    {
        public static LuaState main;
        public IntPtr L;

        static readonly Dictionary<IntPtr, LuaState> states = new Dictionary<IntPtr, LuaState>();
        static readonly Dictionary<Assembly, List<Type>> scanned = new Dictionary<Assembly, List<Type>>();

        internal Lua lua;
        internal int rt;
        internal readonly List<Delegate> alive = new List<Delegate>();
        internal readonly Dictionary<int, object> objs = new Dictionary<int, object>();
        internal readonly Dictionary<object, int> objIds = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);
        internal int nextId = 1;
        internal readonly Dictionary<Type, int> classes = new Dictionary<Type, int>();
        internal readonly Dictionary<int, LuaFunction> funcs = new Dictionary<int, LuaFunction>();
        internal readonly Dictionary<(LuaFunction, Type), Delegate> delegates = new Dictionary<(LuaFunction, Type), Delegate>();

        // Runtime helpers kept in the registry table `rt`: wrap, finish, setglobal, traceback,
        // the plain and value metatables, the weak userdata cache and the function-to-reference map.
        const string Boot = @"
local gc, tostr, field = ...
local error, rawget, setmetatable, tostring, type = error, rawget, setmetatable, tostring, type
local rt = {}
local function ret(ok, ...)
  if ok then return ... end
  error((...), 2)
end
function rt.wrap(f) return function(...) return ret(f(...)) end end
function rt.setglobal(name, v)
  local t = _G
  for part, dot in name:gmatch('([^.]+)(%.?)') do
    if dot == '' then t[part] = v
    else
      local n = t[part]
      if n == nil then n = {}; t[part] = n end
      t = n
    end
  end
end
local function lookup(c, field, k)
  repeat
    local v = c[field][k]
    if v ~= nil then return v end
    c = c.parent
  until not c
end
function rt.newclass(name)
  return {name = name, methods = {}, getters = {}, setters = {}, smethods = {}, sgetters = {}, ssetters = {}}
end
function rt.finish(c)
  local mt = {__gc = gc, __tostring = tostr, __name = c.name}
  function mt.__index(u, k)
    local f = lookup(c, 'methods', k)
    if f then return f end
    f = lookup(c, 'getters', k)
    if f then return f(u) end
  end
  function mt.__newindex(u, k, v)
    local f = lookup(c, 'setters', k)
    if not f then error(c.name .. ' has no writable member ' .. tostring(k), 2) end
    f(u, v)
  end
  local t = setmetatable({}, {
    __call = function(t, ...)
      if not c.ctor then error(c.name .. ' has no constructor', 2) end
      return c.ctor(t, ...)
    end,
    __index = function(t, k)
      local f = lookup(c, 'smethods', k)
      if f then return f end
      f = lookup(c, 'sgetters', k)
      if f then return f(t) end
    end,
    __newindex = function(t, k, v)
      local f = lookup(c, 'ssetters', k)
      if not f then error(c.name .. ' has no writable member ' .. tostring(k), 2) end
      f(t, v)
    end,
  })
  rt.setglobal(c.name, t)
  return mt
end
rt.plain = {__gc = gc, __tostring = tostr}
rt.value = {__gc = gc, __tostring = tostr, __index = field}
rt.cache = setmetatable({}, {__mode = 'v'})
rt.fref = setmetatable({}, {__mode = 'k'})
function rt.traceback(msg) return debug.traceback(tostring(msg), 2) end
return rt
";

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LuaState()
        {
            lua = new Lua(true);
            lua.Encoding = Encoding.UTF8;
            L = lua.Handle;
            states[L] = this;
            main = this;
            if (lua.LoadString(Boot, "slua") != LuaStatus.OK)
                throw new LuaException(lua.ToString(-1, false));
            lua.PushCFunction(Keep(new KeraLua.LuaFunction(Gc)));
            lua.PushCFunction(Keep(new KeraLua.LuaFunction(ToStr)));
            lua.PushCFunction(Keep(new KeraLua.LuaFunction(Field)));
            lua.Call(3, 1);
            rt = lua.Ref(LuaRegistry.Index);
            foreach (Type t in BinderTypes(Assembly.GetCallingAssembly()))
            {
                var list = (Action<IntPtr>[])t.GetMethod("GetBindList").Invoke(null, null);
                foreach (var a in list)
                    a(L);
            }
        }

        static IEnumerable<Type> BinderTypes(Assembly caller)
        {
            foreach (var root in new[] { Assembly.GetEntryAssembly(), caller })
            {
                if (root == null)
                    continue;
                foreach (var n in root.GetReferencedAssemblies())
                {
                    try { Assembly.Load(n); } catch (Exception) { }
                }
            }
            var found = new List<Type>();
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                List<Type> binders;
                if (!scanned.TryGetValue(asm, out binders))
                {
                    Type[] types;
                    try { types = asm.GetTypes(); }
                    catch (ReflectionTypeLoadException e) { types = e.Types; }
                    scanned[asm] = binders = new List<Type>();
                    foreach (var t in types)
                        if (t != null && t.IsDefined(typeof(LuaBinderAttribute), false))
                            binders.Add(t);
                }
                found.AddRange(binders);
            }
            found.Sort((a, b) => a.GetCustomAttribute<LuaBinderAttribute>().order.CompareTo(b.GetCustomAttribute<LuaBinderAttribute>().order));
            return found;
        }

        internal static LuaState Get(IntPtr l)
        {
            LuaState s;
            if (states.TryGetValue(l, out s))
                return s;
            return states[Lua.FromIntPtr(l).MainThread.Handle];
        }

        internal T Keep<T>(T d) where T : Delegate
        {
            alive.Add(d);
            return d;
        }

        // Pushes rt[field].
        internal void PushRt(Lua s, string field)
        {
            s.RawGetInteger(LuaRegistry.Index, rt);
            s.GetField(-1, field);
            s.Remove(-2);
        }

        static int Gc(IntPtr l)
        {
            try
            {
                var s = Get(l);
                int id = System.Runtime.InteropServices.Marshal.ReadInt32(Lua.FromIntPtr(l).ToUserData(1));
                object o;
                int cur;
                if (s.objs.Remove(id, out o) && s.objIds.TryGetValue(o, out cur) && cur == id)
                    s.objIds.Remove(o);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
            }
            return 0;
        }

        static int ToStr(IntPtr l)
        {
            var s = Lua.FromIntPtr(l);
            try
            {
                object o = LuaObject.toObject(l, 1);
                s.PushString(o == null ? "nil" : o.ToString());
            }
            catch (Exception e)
            {
                s.PushString(e.Message);
            }
            return 1;
        }

        // __index of a Vector3 or Color: its float field named by the key, else nil.
        static int Field(IntPtr l)
        {
            var s = Lua.FromIntPtr(l);
            object o = LuaObject.toObject(l, 1);
            var f = o != null && s.Type(2) == LuaType.String ? o.GetType().GetField(s.ToString(2, false), BindingFlags.Public | BindingFlags.Instance) : null;
            if (f != null && f.FieldType == typeof(float))
                s.PushNumber((float)f.GetValue(o));
            else
                s.PushNil();
            return 1;
        }

        // Runs the function at the top with no arguments; returns its first result, or throws.
        object Run()
        {
            int top = lua.GetTop() - 1;
            if (lua.PCall(0, 1, 0) != LuaStatus.OK)
            {
                string msg = lua.ToString(-1, false);
                lua.SetTop(top);
                throw new LuaException(msg);
            }
            object r = LuaObject.toObject(L, -1);
            lua.SetTop(top);
            return r;
        }

        public object doString(string chunk, string chunkName = "chunk")
        {
            if (lua.LoadBuffer(Encoding.UTF8.GetBytes(chunk), chunkName) != LuaStatus.OK)
                return Fail();
            return Run();
        }

        public object doFile(string path)
        {
            if (lua.LoadFile(path) != LuaStatus.OK)
                return Fail();
            return Run();
        }

        object Fail()
        {
            string msg = lua.ToString(-1, false);
            lua.Pop(1);
            throw new LuaException(msg);
        }

        public object this[string global]
        {
            get
            {
                int top = lua.GetTop();
                string[] path = global.Split('.');
                lua.GetGlobal(path[0]);
                for (int i = 1; i < path.Length && lua.Type(-1) == LuaType.Table; i++)
                    lua.GetField(-1, path[i]);
                object r = lua.GetTop() - top == path.Length ? LuaObject.toObject(L, -1) : null;
                lua.SetTop(top);
                return r;
            }
            set
            {
                PushRt(lua, "setglobal");
                lua.PushString(global);
                LuaObject.pushValue(L, value);
                lua.Call(2, 0);
            }
        }

        public void Dispose()
        {
            if (lua == null)
                return;
            lua.Close();
            states.Remove(L);
            lua = null;
            if (main == this)
                main = null;
        }
    }
}
