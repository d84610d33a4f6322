/*
 * Checks VirtualCameraManager and VirtualCameraController against the stub brain. The tests cover
 * how Awake finds the main camera and the brain, how injecting a brain replaces the controller,
 * and how OnDisable and Close stop a controller from following activation events. They also cover
 * how FinishTransition clears Follow and drives the live camera's transitions. Each test builds
 * its own objects after SceneTest has emptied the scene.
 */
using Cinemachine;
using UnityEngine;

namespace Zennovo.FungusExtensions.Cinemachine.Tests;

public class VirtualCameraManagerTests : SceneTest
{
    [Fact]
    public void AwakeTakesTheMainCameraAndTheScenesBrain()
    {
        var mainCamera = new Camera();
        var brain = new CinemachineBrain();
        var camera = new CinemachineVirtualCameraBase();
        var manager = new VirtualCameraManager { _autoResolveCinemachineBrain = true };
        manager.SendMessage("Awake");
        Assert.Same(mainCamera, manager._mainCamera);
        Assert.Same(brain, manager._virtualCameraController.CinemachineBrain);
        // No brain update has run here, yet the camera is already reported as active.
        Assert.Same(camera, manager.GetActiveCamera());
    }

    [Fact]
    public void AwakeWithoutABrainBuildsTheControllerWithNullAndWithoutAutoResolveNone()
    {
        var manager = new VirtualCameraManager { _autoResolveCinemachineBrain = true };
        manager.SendMessage("Awake");
        Assert.Null(manager._virtualCameraController.CinemachineBrain);
        // With no brain the controller still exists but reports no camera, while without
        // auto-resolve Awake builds no controller at all.
        Assert.Null(manager.GetActiveCamera());

        var unresolved = new VirtualCameraManager();
        unresolved.SendMessage("Awake");
        Assert.Null(unresolved._virtualCameraController);
    }

    [Fact]
    public void InjectingAgainSwitchesBrainsAndTheOldControllerStopsListening()
    {
        var manager = new VirtualCameraManager();
        manager.InjectCinemachineBrain(new CinemachineBrain());
        var oldController = manager._virtualCameraController;
        var brain = new CinemachineBrain();
        manager.InjectCinemachineBrain(brain);
        var camera = new CinemachineVirtualCameraBase();
        // All brains share the activation event, so the old controller stays empty only because
        // injecting again removed its listener.
        brain.ManualUpdate();
        Assert.Same(brain, manager._virtualCameraController.CinemachineBrain);
        Assert.Same(camera, manager._virtualCameraController.GetActiveCamera());
        Assert.Null(oldController.GetActiveCamera());
    }

    [Fact]
    public void OnDisableReleasesTheController()
    {
        var brain = new CinemachineBrain();
        var manager = new VirtualCameraManager();
        manager.InjectCinemachineBrain(brain);
        manager.SendMessage("OnDisable");
        // The camera is made after OnDisable, so only a controller that was still listening could
        // record it.
        new CinemachineVirtualCameraBase();
        brain.ManualUpdate();
        Assert.Null(manager._virtualCameraController.GetActiveCamera());
    }

    [Fact]
    public void FinishTransitionClearsTheLeftCamerasFollow()
    {
        var camera = new CinemachineVirtualCameraBase { Follow = new Transform() };
        new VirtualCameraManager().FinishTransition(camera);
        Assert.Null(camera.Follow);
    }

    [Fact]
    public void ControllerRecordsTheActivatedCameraUntilClosed()
    {
        var brain = new CinemachineBrain();
        var controller = new VirtualCameraController(brain);
        var cameraA = new CinemachineVirtualCameraBase { Priority = 1 };
        Assert.Null(controller.GetActiveCamera());
        brain.ManualUpdate();
        Assert.Same(cameraA, controller.GetActiveCamera());

        controller.Close();
        new CinemachineVirtualCameraBase { Priority = 2 };
        brain.ManualUpdate();
        // After Close, the Priority 2 camera goes live, but the controller keeps cameraA.
        Assert.Same(cameraA, controller.GetActiveCamera());
    }

    [Fact]
    public void ControllerFinishTransitionTransitionsFromCameraBThenEnds()
    {
        var brain = new CinemachineBrain { m_DefaultBlend = { BlendTime = 2f } };
        IControlCamera controller = new VirtualCameraController(brain);
        var cameraA = new CinemachineVirtualCameraBase { Priority = 1 };
        var cameraB = new CinemachineVirtualCameraBase();
        brain.ManualUpdate();
        // Finishing with A live records on A a transition from B that takes the brain's default
        // blend time of 2, then one from null with 0.
        controller.FinishTransition(cameraB);
        var worldUp = brain.m_DefaultWorldUp;
        Assert.Equal(new (ICinemachineCamera, Vector3, float)[] { (cameraB, worldUp, 2f), (null, worldUp, 0f) }, cameraA.Transitions);
        ((VirtualCameraController)controller).Close();
    }
}
