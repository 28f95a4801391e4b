// Stand-in for the Microsoft Fakes runtime (Microsoft.QualityTools.Testing.Fakes, not served): only what
// generated shim classes and their test authors call. A shim set inside a ShimsContext replaces the body of
// the member it names with a call to its delegate (through Lib.Harmony); disposing the context undoes it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using HarmonyLib;
using Microsoft.QualityTools.Testing.Fakes.Shims;
using Microsoft.QualityTools.Testing.Fakes.Stubs;

namespace Microsoft.QualityTools.Testing.Fakes
{
    // The scope in which shims take effect; Dispose undoes every shim and behavior set in it.
    public sealed class ShimsContext : IDisposable
    {
        internal static ShimsContext Current;

        public static IDisposable Create()
        {
            if (Current != null) throw new InvalidOperationException("A ShimsContext is already open.");
            return Current = new ShimsContext();
        }

        public void Dispose()
        {
            if (Current != this) return;
            ShimRuntime.UndoAll();
            Current = null;
        }
    }

    /// <summary>
    /// Only delegates with up to four parameters are declared here; the Fakes runtime declares more
    /// arities.
    /// </summary>
    public static class FakesDelegates
    {
        public delegate void Action();
        public delegate void Action<T1>(T1 arg1);
        public delegate TResult Func<TResult>();
        public delegate TResult Func<T1, TResult>(T1 arg1);
        public delegate TResult Func<T1, T2, TResult>(T1 arg1, T2 arg2);
        public delegate TResult Func<T1, T2, T3, TResult>(T1 arg1, T2 arg2, T3 arg3);
        public delegate TResult Func<T1, T2, T3, T4, TResult>(T1 arg1, T2 arg2, T3 arg3, T4 arg4);
    }
}

namespace Microsoft.QualityTools.Testing.Fakes.Stubs
{
    // What a member with no delegate of its own does.
    public interface IFakeBehavior
    {
        bool RunsOwnCode { get; }
    }
}

namespace Microsoft.QualityTools.Testing.Fakes.Shims
{
    public interface IShimBehavior : IFakeBehavior
    {
    }

    public abstract class ShimBase
    {
        protected ShimBase(Type type)
        {
            Type = type;
        }

        public Type Type { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ShimClassAttribute : Attribute
    {
        public ShimClassAttribute(Type type)
        {
            Type = type;
        }

        public Type Type { get; }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class ShimMethodAttribute : Attribute
    {
        public ShimMethodAttribute(string name, int bindingFlags) : this(name, (BindingFlags)bindingFlags)
        {
        }

        public ShimMethodAttribute(string name, BindingFlags bindingFlags)
        {
            Name = name;
            BindingFlags = bindingFlags;
        }

        public string Name { get; }

        public BindingFlags BindingFlags { get; }
    }

    public class ShimNotImplementedException : NotImplementedException
    {
        public ShimNotImplementedException(string member) : base(member + " has no shim.")
        {
        }
    }

    public static class ShimBehaviors
    {
        sealed class Behavior : IShimBehavior
        {
            public bool RunsOwnCode { get; init; }
        }

        // Members with no shim run their own code.
        public static IShimBehavior CurrentProxy { get; } = new Behavior { RunsOwnCode = true };

        // Members with no shim throw ShimNotImplementedException.
        public static IShimBehavior NotImplemented { get; } = new Behavior();

        public static void AttachToType(Type type, IShimBehavior behavior)
        {
            ShimRuntime.CheckContext();
            const BindingFlags all = BindingFlags.DeclaredOnly | BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            foreach (var method in type.GetMethods(all).Where(m => !m.IsGenericMethodDefinition && m.GetMethodBody() != null))
            {
                if (!ShimRuntime.HasShim(method)) ShimRuntime.Detour(method, behavior.RunsOwnCode ? null : ShimRuntime.Refused);
            }
        }
    }

    public static class ShimRuntime
    {
        static readonly Harmony harmony = new Harmony("Microsoft.QualityTools.Testing.Fakes");
        // The body each detoured member now has: its shim, or Refused for a member that throws.
        static readonly Dictionary<MethodBase, Delegate> bodies = new Dictionary<MethodBase, Delegate>();
        static readonly List<Delegate> called = new List<Delegate>();
        internal static readonly Delegate Refused = new Action(() => { });

        public static void SetShimPublicStatic(Delegate stub, Type type, string name, Type returnType, params Type[] parameterTypes)
        {
            SetShim(stub, type, name, BindingFlags.Public | BindingFlags.Static, null, returnType, parameterTypes);
        }

        public static void SetShimNonPublicStatic(Delegate stub, Type type, string name, Type returnType, params Type[] parameterTypes)
        {
            SetShim(stub, type, name, BindingFlags.NonPublic | BindingFlags.Static, null, returnType, parameterTypes);
        }

        public static void SetGenericShimPublicStatic(Delegate stub, Type type, string name, Type[] typeArguments, Type returnType, Type[] parameterTypes)
        {
            SetShim(stub, type, name, BindingFlags.Public | BindingFlags.Static, typeArguments, returnType, parameterTypes);
        }

        public static void SetGenericShimNonPublicStatic(Delegate stub, Type type, string name, Type[] typeArguments, Type returnType, Type[] parameterTypes)
        {
            SetShim(stub, type, name, BindingFlags.NonPublic | BindingFlags.Static, typeArguments, returnType, parameterTypes);
        }

        static void SetShim(Delegate stub, Type type, string name, BindingFlags flags, Type[] typeArguments, Type returnType, Type[] parameterTypes)
        {
            CheckContext();
            Detour(Find(type, name, flags, typeArguments, returnType, parameterTypes), stub);
        }

        static MethodBase Find(Type type, string name, BindingFlags flags, Type[] typeArguments, Type returnType, Type[] parameterTypes)
        {
            if (name == ".cctor") return type.TypeInitializer ?? throw new MissingMethodException(type.FullName, name);
            foreach (var method in type.GetMethods(flags | BindingFlags.DeclaredOnly))
            {
                if (method.Name != name || method.IsGenericMethodDefinition != (typeArguments != null)) continue;
                if (typeArguments != null && method.GetGenericArguments().Length != typeArguments.Length) continue;
                var closed = typeArguments == null ? method : method.MakeGenericMethod(typeArguments);
                if (closed.ReturnType == returnType && closed.GetParameters().Select(p => p.ParameterType).SequenceEqual(parameterTypes))
                    return closed;
            }
            throw new MissingMethodException(type.FullName, name);
        }

        internal static void CheckContext()
        {
            if (ShimsContext.Current == null)
                throw new InvalidOperationException("Shims can only be set inside a ShimsContext: wrap the test in using (ShimsContext.Create()).");
        }

        internal static bool HasShim(MethodBase method) => bodies.TryGetValue(method, out var body) && body != Refused;

        // Gives the method a new body that calls body (Refused: throws), or with null its own code back.
        internal static void Detour(MethodBase method, Delegate body)
        {
            if (bodies.Remove(method)) harmony.Unpatch(method, HarmonyPatchType.Transpiler, harmony.Id);
            if (body == null) return;
            bodies[method] = body;
            harmony.Patch(method, transpiler: new HarmonyMethod(typeof(ShimRuntime).GetMethod(nameof(Body), BindingFlags.Static | BindingFlags.NonPublic)));
        }

        internal static void UndoAll()
        {
            harmony.UnpatchAll(harmony.Id);
            bodies.Clear();
            called.Clear();
        }

        internal static Delegate Called(int index) => called[index];

        /// <summary>
        /// Here a shim takes effect by rewriting the method's IL through a Harmony transpiler, so
        /// every call to the member runs its delegate, or throws ShimNotImplementedException for a
        /// Refused member; Microsoft Fakes instead detours members through its profiler-based
        /// runtime, so tests against this stub also run without that profiler.
        /// </summary>
        static IEnumerable<CodeInstruction> Body(IEnumerable<CodeInstruction> instructions, MethodBase original)
        {
            var body = bodies[original];
            if (body == Refused)
            {
                yield return new CodeInstruction(OpCodes.Ldstr, original.DeclaringType.FullName + "." + original.Name);
                yield return new CodeInstruction(OpCodes.Newobj, typeof(ShimNotImplementedException).GetConstructor(new[] { typeof(string) }));
                yield return new CodeInstruction(OpCodes.Throw);
                yield break;
            }
            called.Add(body);
            yield return new CodeInstruction(OpCodes.Ldc_I4, called.Count - 1);
            yield return new CodeInstruction(OpCodes.Call, typeof(ShimRuntime).GetMethod(nameof(Called), BindingFlags.Static | BindingFlags.NonPublic));
            yield return new CodeInstruction(OpCodes.Castclass, body.GetType());
            for (int i = 0; i < original.GetParameters().Length; i++) yield return new CodeInstruction(OpCodes.Ldarg, i);
            yield return new CodeInstruction(OpCodes.Callvirt, body.GetType().GetMethod("Invoke"));
            yield return new CodeInstruction(OpCodes.Ret);
        }
    }
}
