using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using LuaInterface;

/// <summary>
/// Turns a Lua function into a C# delegate of any type: the delegate calls the function with its
/// own arguments (after self, when one is given) and returns the function's first result converted
/// to the delegate's return type. One builder per delegate type is compiled from the type's Invoke
/// signature and cached.
/// </summary>
public static class DelegateFactory
{
    static readonly Dictionary<Type, Func<LuaFunction, LuaTable, Delegate>> builders =
        new Dictionary<Type, Func<LuaFunction, LuaTable, Delegate>>();

    static readonly MethodInfo invokeHelper =
        typeof(DelegateFactory).GetMethod(nameof(Invoke), BindingFlags.NonPublic | BindingFlags.Static);

    public static Delegate CreateDelegate(Type t, LuaFunction func)
    {
        return CreateDelegate(t, func, null);
    }

    public static Delegate CreateDelegate(Type t, LuaFunction func, LuaTable self)
    {
        if (func == null)
        {
            return null;
        }
        if (!builders.TryGetValue(t, out Func<LuaFunction, LuaTable, Delegate> build))
        {
            build = MakeBuilder(t);
            builders[t] = build;
        }
        return build(func, self);
    }

    /// <summary>
    /// Compiles (func, self) => (a, b, ...) => (R)Invoke(func, self, new object[] { a, b, ... }, typeof(R)).
    /// </summary>
    static Func<LuaFunction, LuaTable, Delegate> MakeBuilder(Type t)
    {
        MethodInfo invoke = t.GetMethod("Invoke");
        ParameterExpression func = Expression.Parameter(typeof(LuaFunction), "func");
        ParameterExpression self = Expression.Parameter(typeof(LuaTable), "self");
        ParameterExpression[] args = invoke.GetParameters()
            .Select(p => Expression.Parameter(p.ParameterType, p.Name))
            .ToArray();
        Expression call = Expression.Call(invokeHelper, func, self,
            Expression.NewArrayInit(typeof(object), args.Select(a => Expression.Convert(a, typeof(object)))),
            Expression.Constant(invoke.ReturnType, typeof(Type)));
        Expression body = invoke.ReturnType == typeof(void) ? call : Expression.Convert(call, invoke.ReturnType);
        LambdaExpression inner = Expression.Lambda(t, body, args);
        return Expression.Lambda<Func<LuaFunction, LuaTable, Delegate>>(inner, func, self).Compile();
    }

    static object Invoke(LuaFunction func, LuaTable self, object[] args, Type returnType)
    {
        if (self != null)
        {
            object[] withSelf = new object[args.Length + 1];
            withSelf[0] = self;
            args.CopyTo(withSelf, 1);
            args = withSelf;
        }
        object[] results = func.Call(args);
        if (returnType == typeof(void))
        {
            return null;
        }
        object r = results != null && results.Length > 0 ? results[0] : null;
        if (r == null)
        {
            return returnType.IsValueType ? Activator.CreateInstance(returnType) : null;
        }
        if (returnType.IsInstanceOfType(r))
        {
            return r;
        }
        if (returnType.IsEnum)
        {
            return Enum.ToObject(returnType, Convert.ToInt64(r, CultureInfo.InvariantCulture));
        }
        if (returnType == typeof(char))
        {
            r = Convert.ToInt64(r, CultureInfo.InvariantCulture); // a char comes back as its code
        }
        return Convert.ChangeType(r, returnType, CultureInfo.InvariantCulture);
    }
}
