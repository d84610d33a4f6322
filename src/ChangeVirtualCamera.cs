/*
 * Exposes a native Fungus command from the Zennovo.FungusExtensions.Cinemachine assembly to
 * managed code through IL2CPP interop. Every property reads or writes the wrapped native object's
 * memory, and every method forwards to the native implementation. A static constructor resolves
 * the native class, its fields by name and its methods by metadata token, and every accessor and
 * call below uses those stored handles. Method wrappers hand back any native exception as a
 * managed one. A nested class wraps a second native type the same way: it holds a back reference
 * to a ChangeVirtualCamera and two Cinemachine camera references.
 */
using DG.Tweening;
using Fungus;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace Zennovo.FungusExtensions.Cinemachine;

/// <summary>
/// Derives from the Fungus Command wrapper, so callers holding a Command reach the native OnEnter,
/// OnExit and GetSummary overrides through the base type's virtual members.
/// </summary>
public class ChangeVirtualCamera : Command
{
  /// <summary>
  /// Runtime handles, each set once by the static constructor and then read on every field access
  /// or method call that needs it.
  /// </summary>
  private static readonly nint NativeFieldInfoPtr__preCamera;
  private static readonly nint NativeFieldInfoPtr__virtualCameraManager;
  private static readonly nint NativeFieldInfoPtr__toPreCamera;
  private static readonly nint NativeFieldInfoPtr__cinemachineVirtualCameraBase;
  private static readonly nint NativeFieldInfoPtr__ease;
  private static readonly nint NativeFieldInfoPtr__duration;
  private static readonly nint NativeFieldInfoPtr_endWait;
  private static readonly nint NativeFieldInfoPtr_useNextCommandWait;
  private static readonly nint NativeFieldInfoPtr__currentWeight;
  private static readonly nint NativeMethodInfoPtr_Awake_Private_Void_0;
  private static readonly nint NativeMethodInfoPtr_OnEnter_Public_Virtual_Void_0;
  private static readonly nint NativeMethodInfoPtr_OnExit_Public_Virtual_Void_0;
  private static readonly nint NativeMethodInfoPtr_Reset_Private_Void_0;
  private static readonly nint NativeMethodInfoPtr_GetSummary_Public_Virtual_String_0;
  private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

  static ChangeVirtualCamera()
  {
    // Resolves the native class by assembly file, namespace and type name. This comes first
    // because every later lookup in this constructor takes this class pointer.
    Il2CppClassPointerStore<ChangeVirtualCamera>.NativeClassPtr = IL2CPP.GetIl2CppClass("Zennovo.FungusExtensions.Cinemachine.dll", "Zennovo.FungusExtensions.Cinemachine", "ChangeVirtualCamera");
    // Runs the native class's static initialisation before any field or method is touched, so the
    // static _preCamera field is initialised before its first read.
    IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ChangeVirtualCamera>.NativeClassPtr);
    // Fields are looked up by their exact native names, endWait and useNextCommandWait included. A
    // name that differs from the native declaration yields a handle for no field.
    NativeFieldInfoPtr__preCamera = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ChangeVirtualCamera>.NativeClassPtr, "_preCamera");
    NativeFieldInfoPtr__virtualCameraManager = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ChangeVirtualCamera>.NativeClassPtr, "_virtualCameraManager");
    NativeFieldInfoPtr__toPreCamera = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ChangeVirtualCamera>.NativeClassPtr, "_toPreCamera");
    NativeFieldInfoPtr__cinemachineVirtualCameraBase = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ChangeVirtualCamera>.NativeClassPtr, "_cinemachineVirtualCameraBase");
    NativeFieldInfoPtr__ease = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ChangeVirtualCamera>.NativeClassPtr, "_ease");
    NativeFieldInfoPtr__duration = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ChangeVirtualCamera>.NativeClassPtr, "_duration");
    NativeFieldInfoPtr_endWait = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ChangeVirtualCamera>.NativeClassPtr, "endWait");
    NativeFieldInfoPtr_useNextCommandWait = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ChangeVirtualCamera>.NativeClassPtr, "useNextCommandWait");
    NativeFieldInfoPtr__currentWeight = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ChangeVirtualCamera>.NativeClassPtr, "_currentWeight");
    // Methods are bound by metadata token rather than by name, so which native method each wrapper
    // calls depends only on these numbers, not on the wrapper's own method name.
    NativeMethodInfoPtr_Awake_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ChangeVirtualCamera>.NativeClassPtr, 100663299);
    NativeMethodInfoPtr_OnEnter_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ChangeVirtualCamera>.NativeClassPtr, 100663300);
    NativeMethodInfoPtr_OnExit_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ChangeVirtualCamera>.NativeClassPtr, 100663301);
    NativeMethodInfoPtr_Reset_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ChangeVirtualCamera>.NativeClassPtr, 100663302);
    NativeMethodInfoPtr_GetSummary_Public_Virtual_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ChangeVirtualCamera>.NativeClassPtr, 100663303);
    NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ChangeVirtualCamera>.NativeClassPtr, 100663304);
  }

  /// <summary>
  /// Wraps a native object that already exists at the given address and runs no native constructor.
  /// The nested class's __4__this getter builds its result this way.
  /// </summary>
  public ChangeVirtualCamera(nint pointer)
    : base(pointer)
  {
  }

  /// <summary>
  /// Allocates a fresh native object of this class through the chained constructor, then runs the
  /// native parameterless constructor on it. The managed wrapper and the native object are paired
  /// from creation.
  /// </summary>
  [CallerCount(0)]
  [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 905509, XrefRangeEnd = 905510, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
  public unsafe ChangeVirtualCamera()
    : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ChangeVirtualCamera>.NativeClassPtr))
  {
    nint exc;
    // Passes a null argument array because the native constructor takes none. A native exception
    // is reported through exc instead of unwinding through this frame.
    IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)null, out exc);
    // Rethrows a non-zero exc as a managed exception. Every method wrapper below follows this same
    // invoke-then-check order.
    Il2CppException.RaiseExceptionIfNecessary(exc);
  }

  /// <summary>
  /// Static, unlike the other fields: one value shared by all instances, read and written through
  /// the field handle with no object pointer.
  /// </summary>
  public static unsafe global::Cinemachine.ICinemachineCamera _preCamera
  {
    get
    {
      nint value;
      // Copies the stored pointer into value. A zero pointer comes back as null. Otherwise each
      // read builds a new wrapper, so two reads give distinct managed objects over the same native
      // camera.
      IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr__preCamera, (void*)&value);
      return value == 0 ? null : new global::Cinemachine.ICinemachineCamera(value);
    }
    set
    {
      // Writes the pointer of the given wrapper into the native static field.
      IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr__preCamera, (void*)IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)value));
    }
  }

  /// <summary>
  /// Reference field: the getter builds a wrapper over the stored pointer, and the setter stores
  /// another object's pointer.
  /// </summary>
  public unsafe VirtualCameraManager _virtualCameraManager
  {
    get
    {
      // Address is the start of the native object plus the field offset reported by the runtime.
      // The offset is queried again on every access rather than cached.
      nint value = *(nint*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__virtualCameraManager));
      // A zero pointer reads as null. Any other pointer gets a new VirtualCameraManager wrapper on
      // each read.
      return value == 0 ? null : new VirtualCameraManager(value);
    }
    set
    {
      var intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
      // Stores through the runtime's write barrier instead of a raw pointer write, so the native
      // garbage collector learns that this object now references value.
      IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__virtualCameraManager)), IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)value));
    }
  }

  /// <summary>
  /// Value field: read and written directly at the computed address with no barrier, since no
  /// object reference is stored.
  /// </summary>
  public unsafe bool _toPreCamera
  {
    get
    {
      return *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__toPreCamera));
    }
    set
    {
      *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__toPreCamera)) = value;
    }
  }

  /// <summary>
  /// Same layout as _virtualCameraManager: a zero pointer reads as null, and writes go through the
  /// write barrier.
  /// </summary>
  public unsafe global::Cinemachine.CinemachineVirtualCameraBase _cinemachineVirtualCameraBase
  {
    get
    {
      nint value = *(nint*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__cinemachineVirtualCameraBase));
      return value == 0 ? null : new global::Cinemachine.CinemachineVirtualCameraBase(value);
    }
    set
    {
      var intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
      IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__cinemachineVirtualCameraBase)), IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)value));
    }
  }

  /// <summary>
  /// DOTween Ease enum stored inline in the native object and accessed at the enum's own size.
  /// </summary>
  public unsafe Ease _ease
  {
    get
    {
      return *(Ease*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__ease));
    }
    set
    {
      *(Ease*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__ease)) = value;
    }
  }

  /// <summary>
  /// Plain float read and written in place. No range is enforced here, so any float, including
  /// negative values, is stored as given.
  /// </summary>
  public unsafe float _duration
  {
    get
    {
      return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__duration));
    }
    set
    {
      *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__duration)) = value;
    }
  }

  /// <summary>
  /// Float field whose native name has no leading underscore; it is accessed exactly like
  /// _duration.
  /// </summary>
  public unsafe float endWait
  {
    get
    {
      return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_endWait));
    }
    set
    {
      *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_endWait)) = value;
    }
  }

  /// <summary>
  /// Bool field accessed in place like _toPreCamera.
  /// </summary>
  public unsafe bool useNextCommandWait
  {
    get
    {
      return *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_useNextCommandWait));
    }
    set
    {
      *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_useNextCommandWait)) = value;
    }
  }

  /// <summary>
  /// Float field read and written in place. Because the native object holds it, any value written
  /// here is seen by the native code, and changes made by native code show up on the next read.
  /// </summary>
  public unsafe float _currentWeight
  {
    get
    {
      return *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__currentWeight));
    }
    set
    {
      *(float*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__currentWeight)) = value;
    }
  }

  /// <summary>
  /// Calls the bound method handle directly, with no virtual lookup, so on a derived native object
  /// exactly the method chosen by token runs.
  /// </summary>
  [CallerCount(0)]
  [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 905414, XrefRangeEnd = 905418, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
  public unsafe void Awake()
  {
    IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
    nint exc;
    IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Awake_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)null, out exc);
    Il2CppException.RaiseExceptionIfNecessary(exc);
  }

  /// <summary>
  /// Resolves the override on the object's actual native class through
  /// il2cpp_object_get_virtual_method before invoking, so a native subclass's OnEnter runs instead
  /// of this class's.
  /// </summary>
  [CallerCount(0)]
  [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 905418, XrefRangeEnd = 905474, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
  public override unsafe void OnEnter()
  {
    IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
    nint exc;
    // The object pointer is used twice: once to pick the override and once as the target of the
    // call.
    IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)this), NativeMethodInfoPtr_OnEnter_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)null, out exc);
    Il2CppException.RaiseExceptionIfNecessary(exc);
  }

  /// <summary>
  /// Dispatched virtually like OnEnter, so the native class's own OnExit override is the one
  /// invoked.
  /// </summary>
  [CallerCount(0)]
  [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 905474, XrefRangeEnd = 905478, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
  public override unsafe void OnExit()
  {
    IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
    nint exc;
    IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)this), NativeMethodInfoPtr_OnExit_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)null, out exc);
    Il2CppException.RaiseExceptionIfNecessary(exc);
  }

  /// <summary>
  /// Non-virtual like Awake: the token-bound method runs whatever the object's native class is.
  /// </summary>
  [CallerCount(0)]
  [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 905478, XrefRangeEnd = 905482, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
  public unsafe void Reset()
  {
    IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
    nint exc;
    IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Reset_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)null, out exc);
    Il2CppException.RaiseExceptionIfNecessary(exc);
  }

  /// <summary>
  /// Dispatched virtually like OnEnter, and returns the native method's string result.
  /// </summary>
  [CallerCount(0)]
  [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 905482, XrefRangeEnd = 905509, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
  public override unsafe string GetSummary()
  {
    IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
    nint exc;
    nint val = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)this), NativeMethodInfoPtr_GetSummary_Public_Virtual_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)null, out exc);
    Il2CppException.RaiseExceptionIfNecessary(exc);
    // Converts the returned native string pointer into a managed string. The conversion runs only
    // after the exception check, so a failed call never reaches it.
    return IL2CPP.Il2CppStringToManaged(val);
  }

  /// <summary>
  /// Wrapper for a native type nested inside ChangeVirtualCamera, with fields and methods bound the
  /// same way as the outer class.
  /// </summary>
  [ObfuscatedName("Zennovo.FungusExtensions.Cinemachine.ChangeVirtualCamera/<>c__DisplayClass10_0")]
  public sealed class __c__DisplayClass10_0 : Il2CppSystem.Object
  {
    private static readonly nint NativeFieldInfoPtr___4__this;
    private static readonly nint NativeFieldInfoPtr_camera;
    private static readonly nint NativeFieldInfoPtr_targetCamera;
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
    private static readonly nint NativeMethodInfoPtr__OnEnter_b__0_Internal_Single_0;
    private static readonly nint NativeMethodInfoPtr__OnEnter_b__1_Internal_Void_Single_0;
    private static readonly nint NativeMethodInfoPtr__OnEnter_b__2_Internal_Void_0;

    static __c__DisplayClass10_0()
    {
      // Finds the nested type by its native name under the outer class pointer, so it depends on
      // that pointer having been set already.
      Il2CppClassPointerStore<ChangeVirtualCamera.__c__DisplayClass10_0>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<ChangeVirtualCamera>.NativeClassPtr, "<>c__DisplayClass10_0");
      IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ChangeVirtualCamera.__c__DisplayClass10_0>.NativeClassPtr);
      // Names include angle brackets because they must match the native field names character for
      // character.
      NativeFieldInfoPtr___4__this = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ChangeVirtualCamera.__c__DisplayClass10_0>.NativeClassPtr, "<>4__this");
      NativeFieldInfoPtr_camera = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ChangeVirtualCamera.__c__DisplayClass10_0>.NativeClassPtr, "camera");
      NativeFieldInfoPtr_targetCamera = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ChangeVirtualCamera.__c__DisplayClass10_0>.NativeClassPtr, "targetCamera");
      // Four method tokens are resolved here, but only three of them have wrapper methods below.
      NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ChangeVirtualCamera.__c__DisplayClass10_0>.NativeClassPtr, 100663305);
      NativeMethodInfoPtr__OnEnter_b__0_Internal_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ChangeVirtualCamera.__c__DisplayClass10_0>.NativeClassPtr, 100663306);
      NativeMethodInfoPtr__OnEnter_b__1_Internal_Void_Single_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ChangeVirtualCamera.__c__DisplayClass10_0>.NativeClassPtr, 100663307);
      NativeMethodInfoPtr__OnEnter_b__2_Internal_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ChangeVirtualCamera.__c__DisplayClass10_0>.NativeClassPtr, 100663308);
    }

    public __c__DisplayClass10_0(nint pointer)
      : base(pointer)
    {
    }

    /// <summary>
    /// Same pattern as the outer constructor: allocate a native instance, then run its native
    /// parameterless constructor.
    /// </summary>
    [CallerCount(1864)]
    [CachedScanResults(RefRangeStart = 725, RefRangeEnd = 2589, XrefRangeStart = 725, XrefRangeEnd = 2589, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe __c__DisplayClass10_0()
      : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ChangeVirtualCamera.__c__DisplayClass10_0>.NativeClassPtr))
    {
      nint exc;
      IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)null, out exc);
      Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Calls the native method and returns its float result.
    /// </summary>
    [CallerCount(0)]
    public unsafe float _OnEnter_b__0()
    {
      IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
      nint exc;
      // Native return values come back boxed as an object pointer, even for a float.
      nint val = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__OnEnter_b__0_Internal_Single_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)null, out exc);
      Il2CppException.RaiseExceptionIfNecessary(exc);
      // il2cpp_object_unbox gives the address of the boxed payload, which is read as a float.
      return *(float*)IL2CPP.il2cpp_object_unbox(val);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 905410, XrefRangeEnd = 905414, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe void _OnEnter_b__2()
    {
      IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
      nint exc;
      IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__OnEnter_b__2_Internal_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)null, out exc);
      Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Back reference to a ChangeVirtualCamera. Each read wraps the stored pointer through the
    /// pointer constructor, which creates no new native command.
    /// </summary>
    public unsafe ChangeVirtualCamera __4__this
    {
      get
      {
        nint value = *(nint*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this));
        return value == 0 ? null : new ChangeVirtualCamera(value);
      }
      set
      {
        nint intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
        // Reference write, so it goes through the write barrier like the outer class's reference
        // setters.
        IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___4__this)), IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)value));
      }
    }

    /// <summary>
    /// Camera reference: a zero pointer reads as null, and each non-zero read builds a new
    /// ICinemachineCamera wrapper.
    /// </summary>
    public unsafe global::Cinemachine.ICinemachineCamera camera
    {
      get
      {
        nint value = *(nint*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_camera));
        return value == 0 ? null : new global::Cinemachine.ICinemachineCamera(value);
      }
      set
      {
        nint intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
        IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_camera)), IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)value));
      }
    }

    /// <summary>
    /// Stored and read exactly like camera, in a separate native field.
    /// </summary>
    public unsafe global::Cinemachine.ICinemachineCamera targetCamera
    {
      get
      {
        nint value = *(nint*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_targetCamera));
        return value == 0 ? null : new global::Cinemachine.ICinemachineCamera(value);
      }
      set
      {
        nint intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
        IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_targetCamera)), IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)value));
      }
    }
  }
}
