using Object = UnityEngine.Object;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Zennovo.FungusExtensions.Cinemachine.Tests;

/// <summary>
/// The scene is global: each test starts with the objects of earlier tests destroyed.
/// </summary>
public abstract class SceneTest
{
    protected SceneTest()
    {
        foreach (var obj in Object.FindObjectsOfType<Object>()) Object.DestroyImmediate(obj);
    }
}
