// Stand-in for Fungus: the base of a flowchart command, with no flowchart around it.
using UnityEngine;

namespace Fungus;

public class Command : MonoBehaviour
{
    public Command(nint pointer)
        : base(pointer)
    {
    }

    /// <summary>
    /// Set by the host when it runs the command; Continue clears it.
    /// </summary>
    public bool IsExecuting { get; set; }

    public virtual void OnEnter()
    {
    }

    public virtual void OnExit()
    {
    }

    public virtual string GetSummary() => "";

    public void Continue()
    {
        if (!IsExecuting) return;
        IsExecuting = false;
        OnExit();
    }
}
