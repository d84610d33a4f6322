// Stand-in for Il2CppInterop and the game's native IL2CPP runtime: a small managed runtime with the members the wrappers call.
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppInterop.Common.Attributes
{
    public class CallerCountAttribute : Attribute
    {
        public CallerCountAttribute(int count)
        {
        }
    }

    public class CachedScanResultsAttribute : Attribute
    {
        public int RefRangeStart, RefRangeEnd, XrefRangeStart, XrefRangeEnd, MetadataInitTokenRva, MetadataInitFlagRva;
    }

    public class ObfuscatedNameAttribute : Attribute
    {
        public ObfuscatedNameAttribute(string obfuscatedName)
        {
        }
    }
}

namespace Il2CppInterop.Runtime
{
    /// <summary>
    /// A native method's compiled body: it gets the object pointer and the argument pointers and
    /// returns null for void, a float or a string.
    /// </summary>
    public unsafe delegate object Il2CppMethodBody(nint obj, void** args);

    public static class Il2CppClassPointerStore<T>
    {
        public static nint NativeClassPtr;
    }

    public class Il2CppException : Exception
    {
        /// <summary>
        /// Il2CppInterop reads the message from a native exception object; in this stub the pointer
        /// is a native string.
        /// </summary>
        public Il2CppException(nint exception)
            : base(IL2CPP.Il2CppStringToManaged(exception))
        {
        }

        public static void RaiseExceptionIfNecessary(nint exception)
        {
            if (exception != 0) throw new Il2CppException(exception);
        }
    }

    public static unsafe class IL2CPP
    {
        // An object starts with its class pointer and one spare word; each field then takes 8 bytes.
        private const int HeaderSize = 16;

        private sealed class Il2CppClass
        {
            public readonly Dictionary<string, nint> Fields = new(), NestedTypes = new();
        }

        private sealed class Il2CppField
        {
            public int Offset;
            public nint StaticValue;
        }

        private static readonly Dictionary<string, nint> Classes = new();
        private static readonly Dictionary<int, Il2CppMethodBody> MethodBodies = new();

        /// <summary>
        /// Called by the project's native side for each method token it compiles.
        /// </summary>
        public static void RegisterNativeMethod(int token, Il2CppMethodBody body) => MethodBodies[token] = body;

        private static nint Handle(object target) => GCHandle.ToIntPtr(GCHandle.Alloc(target));

        private static T Target<T>(nint handle) => (T)GCHandle.FromIntPtr(handle).Target;

        private static nint GetOrAdd(Dictionary<string, nint> table, string name, Func<object> make) =>
            table.TryGetValue(name, out var handle) ? handle : table[name] = Handle(make());

        /// <summary>
        /// Il2CppInterop returns 0 for a class or field it cannot find; this stub makes one for any
        /// name, and GetIl2CppNestedType and GetIl2CppField do the same.
        /// </summary>
        public static nint GetIl2CppClass(string assemblyName, string namespaze, string className) =>
            GetOrAdd(Classes, $"{assemblyName}:{namespaze}.{className}", () => new Il2CppClass());

        public static nint GetIl2CppNestedType(nint enclosingType, string nestedTypeName) =>
            GetOrAdd(Target<Il2CppClass>(enclosingType).NestedTypes, nestedTypeName, () => new Il2CppClass());

        public static nint GetIl2CppField(nint clazz, string fieldName)
        {
            var fields = Target<Il2CppClass>(clazz).Fields;
            return GetOrAdd(fields, fieldName, () => new Il2CppField { Offset = HeaderSize + 8 * fields.Count });
        }

        public static nint GetIl2CppMethodByToken(nint clazz, int token) => Handle(token);

        // No native static initializer is registered here: static slots start zeroed.
        public static void il2cpp_runtime_class_init(nint klass)
        {
        }

        private static nint Allocate(nint klass, int size)
        {
            var obj = (nint)NativeMemory.AllocZeroed((nuint)(HeaderSize + size));
            *(nint*)obj = klass;
            return obj;
        }

        public static nint il2cpp_object_new(nint klass) => Allocate(klass, 8 * Target<Il2CppClass>(klass).Fields.Count);

        public static nint il2cpp_object_unbox(nint obj) => obj + HeaderSize;

        public static uint il2cpp_field_get_offset(nint field) => (uint)Target<Il2CppField>(field).Offset;

        public static void il2cpp_field_static_get_value(nint field, void* value) => *(nint*)value = Target<Il2CppField>(field).StaticValue;

        public static void il2cpp_field_static_set_value(nint field, void* value) => Target<Il2CppField>(field).StaticValue = (nint)value;

        /// <summary>
        /// This is a plain store here; the IL2CPP call also informs the garbage collector of the
        /// write.
        /// </summary>
        public static void il2cpp_gc_wbarrier_set_field(nint obj, nint targetAddress, nint value) => *(nint*)targetAddress = value;

        // No class here overrides a native method, so the method found is the one declared.
        public static nint il2cpp_object_get_virtual_method(nint obj, nint method) => method;

        public static nint il2cpp_runtime_invoke(nint method, nint obj, void** param, out nint exc)
        {
            exc = 0;
            try
            {
                switch (MethodBodies[Target<int>(method)](obj, param))
                {
                    case float value:
                        var box = Allocate(GetIl2CppClass("mscorlib.dll", "System", "Single"), 8);
                        *(float*)il2cpp_object_unbox(box) = value;
                        return box;
                    case string text:
                        return ManagedStringToIl2Cpp(text);
                    default:
                        return 0;
                }
            }
            catch (Exception e)
            {
                exc = ManagedStringToIl2Cpp($"{e.GetType().Name}: {e.Message}");
                return 0;
            }
        }

        // A native string: the header, the length, then the UTF-16 characters.
        public static nint ManagedStringToIl2Cpp(string str)
        {
            var native = Allocate(GetIl2CppClass("mscorlib.dll", "System", "String"), 4 + 2 * str.Length);
            *(int*)(native + HeaderSize) = str.Length;
            str.CopyTo(new Span<char>((void*)(native + HeaderSize + 4), str.Length));
            return native;
        }

        public static string Il2CppStringToManaged(nint il2CppString) =>
            il2CppString == 0 ? null : new string((char*)(il2CppString + HeaderSize + 4), 0, *(int*)(il2CppString + HeaderSize));

        public static nint Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? 0;

        public static nint Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj) =>
            obj is { Pointer: not 0 } ? obj.Pointer : throw new NullReferenceException("The object is null or bound to no native object.");
    }
}

namespace Il2CppInterop.Runtime.InteropTypes
{
    public class Il2CppObjectBase
    {
        public Il2CppObjectBase(nint pointer)
        {
            Pointer = pointer;
            if (pointer != 0) Il2CppObjectPool.Objects.TryAdd(pointer, this);
        }

        public nint Pointer { get; }
    }
}

namespace Il2CppInterop.Runtime.Runtime
{
    public static class Il2CppObjectPool
    {
        // The first managed object bound to each pointer: the live one.
        internal static readonly OrderedDictionary<nint, Il2CppObjectBase> Objects = new();

        /// <summary>
        /// Il2CppInterop builds a new wrapper for a pointer it has not seen; this stub throws for
        /// one.
        /// </summary>
        public static T Get<T>(nint ptr) where T : Il2CppObjectBase => ptr == 0 ? null : (T)Objects[ptr];
    }
}

namespace Il2CppSystem
{
    public class Object : Il2CppObjectBase
    {
        public Object()
            : base(IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "Object")))
        {
        }

        public Object(nint pointer)
            : base(pointer)
        {
        }
    }
}
