/*
 * Runs ChangeVirtualCamera in a scene with a brain, camera A live at Priority 10 and the target B
 * at Priority 0, and moves time by hand. Enter marks the command as executing and calls OnEnter,
 * as a host would, and Run then steps half seconds until Continue. The tests follow the weight,
 * the live camera and the command's own state after each step.
 */
using Cinemachine;
using DG.Tweening;
using Il2CppInterop.Runtime;
using UnityEngine;

namespace Zennovo.FungusExtensions.Cinemachine.Tests;

public class ChangeVirtualCameraTests : SceneTest
{
    private readonly CinemachineBrain _brain;
    private readonly CinemachineVirtualCameraBase _cameraA, _cameraB;
    private readonly VirtualCameraManager _manager;
    private readonly ChangeVirtualCamera _command;

    public ChangeVirtualCameraTests()
    {
        _brain = new CinemachineBrain();
        _cameraA = new CinemachineVirtualCameraBase { name = "A", Priority = 10, Follow = new Transform() };
        _cameraB = new CinemachineVirtualCameraBase { name = "B", Follow = new Transform() };
        _manager = new VirtualCameraManager { _autoResolveCinemachineBrain = true };
        _manager.SendMessage("Awake");
        _command = new ChangeVirtualCamera();
        _command.Awake();
        _command._cinemachineVirtualCameraBase = _cameraB;
        _command._ease = Ease.InQuad;
        _command._duration = 1f;
        _command.endWait = 0.5f;
    }

    private void Enter()
    {
        _command.IsExecuting = true;
        _command.OnEnter();
    }

    private void Run()
    {
        Enter();
        while (_command.IsExecuting) Advance(0.5f);
    }

    private void Advance(float seconds)
    {
        // DOTween goes first, so the brain sees in the same step a Priority change made when the
        // blend completes, such as B rising to 11.
        DOTween.ManualUpdate(seconds, seconds);
        _brain.ManualUpdate();
    }

    [Fact]
    public void SwitchesToTheTargetWithAnEasedBlendThenContinuesAfterEndWait()
    {
        Enter();
        Advance(0.5f);
        // InQuad at half of the one-second duration gives 0.5 × 0.5 = 0.25.
        Assert.Equal(0.25f, _command._currentWeight);
        Assert.Same(_cameraA, _brain.ActiveVirtualCamera);

        Advance(0.5f);
        Assert.Equal(1f, _command._currentWeight);
        Assert.Same(_cameraB, _brain.ActiveVirtualCamera);
        Assert.Same(_cameraB, _manager._virtualCameraController.GetActiveCamera());
        // FinishTransition clears the Follow of the camera that was left.
        Assert.Null(_cameraA.Follow);
        Assert.Equal(_cameraA.Pointer, ChangeVirtualCamera._preCamera.Pointer);
        // It is still executing because the 0.5 s endWait delay is made during this update and
        // counts only from the next one.
        Assert.True(_command.IsExecuting);

        Advance(0.5f);
        Assert.False(_command.IsExecuting);
    }

    [Fact]
    public void ToPreCameraSwitchesBackToTheCameraLeftLast()
    {
        Run();
        _command._toPreCamera = true;
        // The second run targets _preCamera, which the first run set to A, the camera it left.
        Run();
        Assert.Same(_cameraA, _brain.ActiveVirtualCamera);
        Assert.Null(_cameraB.Follow);
        Assert.Equal(_cameraB.Pointer, ChangeVirtualCamera._preCamera.Pointer);
    }

    [Fact]
    public void UseNextCommandWaitContinuesAtOnce()
    {
        _command.useNextCommandWait = true;
        Enter();
        // With useNextCommandWait, OnEnter continues at once while the blend still runs.
        Assert.False(_command.IsExecuting);
        Advance(1f);
        Assert.Same(_cameraB, _brain.ActiveVirtualCamera);
    }

    [Fact]
    public void ContinuesAtTheBlendsEndWithoutEndWait()
    {
        _command.endWait = 0f;
        Enter();
        Advance(1f);
        Assert.False(_command.IsExecuting);
    }

    [Fact]
    public void SummaryNamesTheTargetThePreviousCameraOrTheError()
    {
        Assert.Equal("B", _command.GetSummary());
        _command._toPreCamera = true;
        Assert.Equal("Previous camera", _command.GetSummary());
        _command._toPreCamera = false;
        _command._cinemachineVirtualCameraBase = null;
        Assert.Equal("Error: No virtual camera selected", _command.GetSummary());
    }

    [Fact]
    public void AwakeKeepsAChosenManagerAndResetFindsTheScenesOne()
    {
        Assert.Equal(_manager.Pointer, _command._virtualCameraManager.Pointer);
        var other = new VirtualCameraManager();
        _command._virtualCameraManager = other;
        _command.Awake();
        Assert.Equal(other.Pointer, _command._virtualCameraManager.Pointer);
        _command.Reset();
        // Awake keeps a manager already set, while Reset always searches, and FindObjectOfType
        // returns the first manager made.
        Assert.Equal(_manager.Pointer, _command._virtualCameraManager.Pointer);
    }

    [Fact]
    public void ANativeErrorIsAnIl2CppExceptionAndAnUnboundWrapperThrowsFirst()
    {
        // With no manager, the native OnEnter throws, and this comes back as an Il2CppException; a
        // wrapper on pointer 0 throws NullReferenceException first.
        _command._virtualCameraManager = null;
        Assert.Throws<Il2CppException>(() => _command.OnEnter());
        Assert.Throws<NullReferenceException>(() => new ChangeVirtualCamera(0).OnEnter());
    }
}
