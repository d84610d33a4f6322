/*
 * Keeps one VirtualCameraController built around a CinemachineBrain, optionally found in the scene
 * during Awake, and closes the current controller when it is replaced, released or the component
 * is disabled.
 */
using Cinemachine;
using DG.Tweening;
using UnityEngine;
using Component = UnityEngine.Component;

namespace Zennovo.FungusExtensions.Cinemachine;

public class VirtualCameraManager : MonoBehaviour
{
    public VirtualCameraController _virtualCameraController;
    public bool _autoResolveCinemachineBrain;
    public Camera _mainCamera;

    public VirtualCameraManager()
    {
    }

    public VirtualCameraManager(nint pointer)
        : base(pointer)
    {
    }

    private void Awake()
    {
        _mainCamera = Camera.main;
        
        // FindObjectOfType yields null when no brain exists in the scene, and that null is passed
        // straight into a new controller.
        if (_autoResolveCinemachineBrain) InjectCinemachineBrain(SearchCinemachineBrain());
    }

    private void OnDisable()
    {
        _virtualCameraController?.Close();
    }

    public static CinemachineBrain SearchCinemachineBrain()
    {
        return FindObjectOfType<CinemachineBrain>();
    }

    public void InjectCinemachineBrain(CinemachineBrain cinemachineBrain)
    {
        // The previous controller is closed before being overwritten, so only the newest one stays
        // open.
        _virtualCameraController?.Close();
            
        _virtualCameraController = new VirtualCameraController(cinemachineBrain);
    }

    public void Release()
    {
        _virtualCameraController.Close();
    }

    public virtual void FinishTransition(ICinemachineCamera cameraB)
    {
        cameraB.Follow = null!;
    }

    public virtual ICinemachineCamera GetActiveCamera()
    {
        // Yields null when the controller holds no brain.
        return _virtualCameraController.CinemachineBrain?.ActiveVirtualCamera;
    }
}
