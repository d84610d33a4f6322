// Stand-in for Cinemachine: virtual cameras ranked by Priority and a brain that reports the live one.
using UnityEngine;
using UnityEngine.Events;

namespace Cinemachine
{
    /// <summary>
    /// Il2CppInterop gives an interface as a class; here it is the base of every virtual camera.
    /// </summary>
    public class ICinemachineCamera : MonoBehaviour
    {
        public ICinemachineCamera()
        {
        }

        public ICinemachineCamera(nint pointer)
            : base(pointer)
        {
        }

        public int Priority { get; set; }

        public Transform Follow { get; set; }

        public List<(ICinemachineCamera FromCam, Vector3 WorldUp, float DeltaTime)> Transitions { get; } = new();

        public void OnTransitionFromCamera(ICinemachineCamera fromCam, Vector3 worldUp, float deltaTime) =>
            Transitions.Add((fromCam, worldUp, deltaTime));
    }

    public class CinemachineVirtualCameraBase : ICinemachineCamera
    {
        public CinemachineVirtualCameraBase()
        {
        }

        public CinemachineVirtualCameraBase(nint pointer)
            : base(pointer)
        {
        }
    }

    public struct CinemachineBlendDefinition
    {
        public float BlendTime;
    }

    public class CinemachineBrain : MonoBehaviour
    {
        public Vector3 m_DefaultWorldUp = new(0f, 1f, 0f);
        public CinemachineBlendDefinition m_DefaultBlend;
        private ICinemachineCamera _liveCamera;

        // The first made wins a tie.
        public ICinemachineCamera ActiveVirtualCamera =>
            FindObjectsOfType<CinemachineVirtualCameraBase>().OrderByDescending(camera => camera.Priority).FirstOrDefault();

        public void ManualUpdate()
        {
            var incoming = ActiveVirtualCamera;
            if (incoming == _liveCamera) return;
            var outgoing = _liveCamera;
            _liveCamera = incoming;
            CinemachineCore.CameraActivatedEvent.Invoke(incoming, outgoing);
        }
    }

    public static class CinemachineCore
    {
        public static readonly UnityEvent<ICinemachineCamera, ICinemachineCamera> CameraActivatedEvent = new();
    }
}
