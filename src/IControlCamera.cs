/*
 * Abstract contract for a camera controller that can finish a transition and report its active
 * camera.
 */
using Cinemachine;
using UnityEngine;
using Fungus;
using DG.Tweening;

namespace Zennovo.FungusExtensions.Cinemachine
{
    public abstract class IControlCamera
    {
        public abstract void FinishTransition(ICinemachineCamera cameraB);

        public abstract ICinemachineCamera GetActiveCamera();
    }
}
