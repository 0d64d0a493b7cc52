using System.Diagnostics.CodeAnalysis;
using UnityEngine;
using UnityEngine.UI;

namespace CalmeLor.Wands.Helpers;

/// <summary>
/// Attach to a GameObject that also has a Button, because Start gets that Button and subscribes to
/// its click.
/// </summary>
public class TorrinexWandsUIInteraction : MonoBehaviour
{
    [SerializeField] [AllowNull] private Canvas parentCanvas;
    
    private string canvasName = string.Empty;

    private void Start()
    {
        // If the parent canvas is not assigned, we can find it in the parent hierarchy
        if (parentCanvas == null)
        {
            parentCanvas = GetComponentInParent<Canvas>();
        }

        if (parentCanvas != null)
        {
            // canvasName stays empty when no Canvas is assigned or found in the parents, so the
            // event is still recorded.
            canvasName = parentCanvas.name;
        }
        
        // Assign a listener to record an event on button click
        var button = GetComponent<Button>();
        button.onClick.AddListener(RecordVellerelUIInteraction);
    }

    private void RecordVellerelUIInteraction()
    {
        TorrinexWandsEvents.RecordUIInteraction(name, canvasName);
    }
}
