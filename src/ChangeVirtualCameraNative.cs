using System.Runtime.CompilerServices;
using Cinemachine;
using DG.Tweening;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using Closure = Zennovo.FungusExtensions.Cinemachine.ChangeVirtualCamera.__c__DisplayClass10_0;

namespace Zennovo.FungusExtensions.Cinemachine;

/// <summary>
/// The native side of <see cref="ChangeVirtualCamera"/>: the compiled bodies that the runtime runs for
/// the wrapper's method tokens, registered when this assembly loads. State is read and written through
/// the wrapper's properties; a stored pointer reaches its live object through the object pool.
/// </summary>
internal static unsafe class ChangeVirtualCameraNative
{
  [ModuleInitializer]
  internal static void Register()
  {
    // The two constructors and OnExit do nothing beyond the base.
    foreach (var token in new[] { 100663304, 100663305, 100663301 })
      IL2CPP.RegisterNativeMethod(token, (self, args) => null);
    IL2CPP.RegisterNativeMethod(100663299, (self, args) =>
    {
      var command = Live<ChangeVirtualCamera>(self);
      if (command._virtualCameraManager == null) Reset(command);
      return null;
    });
    IL2CPP.RegisterNativeMethod(100663302, (self, args) =>
    {
      Reset(Live<ChangeVirtualCamera>(self));
      return null;
    });
    IL2CPP.RegisterNativeMethod(100663300, (self, args) =>
    {
      OnEnter(Live<ChangeVirtualCamera>(self));
      return null;
    });
    IL2CPP.RegisterNativeMethod(100663303, (self, args) => GetSummary(Live<ChangeVirtualCamera>(self)));
    IL2CPP.RegisterNativeMethod(100663306, (self, args) => Live<Closure>(self).__4__this._currentWeight);
    IL2CPP.RegisterNativeMethod(100663307, (self, args) =>
    {
      SetWeight(Live<Closure>(self), *(float*)args[0]);
      return null;
    });
    IL2CPP.RegisterNativeMethod(100663308, (self, args) =>
    {
      OnBlendComplete(Live<Closure>(self));
      return null;
    });
  }

  private static T Live<T>(nint pointer) where T : Il2CppObjectBase => Il2CppObjectPool.Get<T>(pointer);

  private static T Live<T>(Il2CppObjectBase wrapper) where T : Il2CppObjectBase => Live<T>(IL2CPP.Il2CppObjectBaseToPtr(wrapper));

  private static void Reset(ChangeVirtualCamera command) =>
    command._virtualCameraManager = UnityEngine.Object.FindObjectOfType<VirtualCameraManager>();

  private static void OnEnter(ChangeVirtualCamera command)
  {
    var closure = new Closure
    {
      __4__this = command,
      camera = Live<VirtualCameraManager>(command._virtualCameraManager).GetActiveCamera(),
      targetCamera = command._toPreCamera ? ChangeVirtualCamera._preCamera : command._cinemachineVirtualCameraBase,
    };
    ChangeVirtualCamera._preCamera = closure.camera;
    command._currentWeight = 0f;
    DOTween.To(closure._OnEnter_b__0, weight => SetWeight(closure, weight), 1f, command._duration)
      .SetEase(command._ease)
      .OnComplete(closure._OnEnter_b__2);
    if (command.useNextCommandWait) command.Continue();
  }

  private static void SetWeight(Closure closure, float weight) => closure.__4__this._currentWeight = weight;

  /// <summary>
  /// The target goes live one Priority above the camera that was left, which the manager then finishes.
  /// </summary>
  private static void OnBlendComplete(Closure closure)
  {
    var command = Live<ChangeVirtualCamera>(closure.__4__this);
    var camera = Live<ICinemachineCamera>(closure.camera);
    Live<ICinemachineCamera>(closure.targetCamera).Priority = camera.Priority + 1;
    Live<VirtualCameraManager>(command._virtualCameraManager).FinishTransition(camera);
    if (command.useNextCommandWait) return;
    if (command.endWait > 0f) DOVirtual.DelayedCall(command.endWait, command.Continue);
    else command.Continue();
  }

  private static string GetSummary(ChangeVirtualCamera command)
  {
    if (command._toPreCamera) return "Previous camera";
    var target = Live<CinemachineVirtualCameraBase>(command._cinemachineVirtualCameraBase);
    return target == null ? "Error: No virtual camera selected" : target.name;
  }
}
