// Does the host's part: builds a scene, runs the command and advances time, as the game would each frame.
using System.Globalization;
using Cinemachine;
using DG.Tweening;
using UnityEngine;
using Zennovo.FungusExtensions.Cinemachine;

// Enum.IsDefined turns away numeric input such as 3, which TryParse accepts but which names no
// Ease, and the invariant culture lets 1.5 parse in any locale.
if (args.Length != 2 || !Enum.TryParse(args[0], out Ease ease) || !Enum.IsDefined(ease)
    || !float.TryParse(args[1], CultureInfo.InvariantCulture, out var duration))
{
    Console.Error.WriteLine($"usage: dotnet run --project example -- <{string.Join('|', Enum.GetNames<Ease>())}> <duration>");
    return 1;
}

var brain = new CinemachineBrain();
new Camera { name = "Main Camera" };
new CinemachineVirtualCameraBase { name = "A", Priority = 10, Follow = new Transform() };
var cameraB = new CinemachineVirtualCameraBase { name = "B", Follow = new Transform() };
// Awake with auto-resolve picks up the brain made above, so the brain has to exist first.
new VirtualCameraManager { _autoResolveCinemachineBrain = true }.SendMessage("Awake");
// This first brain update reports A, the higher Priority, as live, so the manager knows the camera
// to leave.
brain.ManualUpdate();

var command = new ChangeVirtualCamera();
command.Awake();
command._cinemachineVirtualCameraBase = cameraB;
command._ease = ease;
command._duration = duration;
command.endWait = 0.5f;
Run();
command._toPreCamera = true;
Run();
return 0;

void Run()
{
    Console.WriteLine($"from {brain.ActiveVirtualCamera.name}:");
    command.IsExecuting = true;
    command.OnEnter();
    // Each step is 0.1 s, and the loop ends once the command continues, endWait after the blend
    // ends.
    for (var step = 1; command.IsExecuting; step++)
    {
        DOTween.ManualUpdate(0.1f, 0.1f);
        brain.ManualUpdate();
        Console.WriteLine($"  {step * 0.1f:0.0}s  weight {command._currentWeight:0.000}  live {brain.ActiveVirtualCamera.name}");
    }
    Console.WriteLine($"  summary: {command.GetSummary()}");
}
