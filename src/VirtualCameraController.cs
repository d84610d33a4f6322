/*
 * Tracks the most recently activated Cinemachine camera and drives transitions on it. The
 * constructor subscribes to the global camera-activated event, the handler stores the incoming
 * camera, and GetActiveCamera and FinishTransition read that stored camera. Close must be called
 * to unsubscribe.
 */
using Cinemachine;
using UnityEngine;
using Fungus;
using DG.Tweening;

namespace Zennovo.FungusExtensions.Cinemachine
{
    public partial class VirtualCameraController : IControlCamera
    {
        public CinemachineBrain CinemachineBrain { get; set; }

        private int _overrideId;
        private ICinemachineCamera _currentCinemachineCamera;
        private bool _hasOverrode;

        public VirtualCameraController(CinemachineBrain cinemachineBrain)
        {
            CinemachineBrain = cinemachineBrain;
            
            // The event is static and global, so activations from any brain update this instance
            // until Close removes the listener.
            CinemachineCore.CameraActivatedEvent.AddListener(OnBrainBlendCompleted);
        }
        public void Close()
        {
            CinemachineCore.CameraActivatedEvent.RemoveListener(OnBrainBlendCompleted);
        }
        private void OnBrainBlendCompleted(ICinemachineCamera incoming, ICinemachineCamera outgoing)
        {
            // The outgoing camera is ignored; only the latest activation is kept.
            _currentCinemachineCamera = incoming;
        }
        /// <summary>
        /// Needs at least one activation event first, or the stored camera is still null.
        /// </summary>
        public override void FinishTransition(ICinemachineCamera cameraB)
        {
            // Transitions from cameraB using the brain's default world-up and default blend time,
            // then repeats with no source camera and zero blend time.
            _currentCinemachineCamera.OnTransitionFromCamera(cameraB, CinemachineBrain.m_DefaultWorldUp,
                CinemachineBrain.m_DefaultBlend.BlendTime);
            _currentCinemachineCamera.OnTransitionFromCamera(null, CinemachineBrain.m_DefaultWorldUp, 0f);
        }
        public override ICinemachineCamera GetActiveCamera()
        {
            return _currentCinemachineCamera;
        }
    }
}
