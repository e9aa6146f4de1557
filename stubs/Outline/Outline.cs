// Stand-in for the mesh outline effect (global Outline component): keeps colour, width and whether the outline is
// shown; draws nothing.
using UnityEngine;

public class Outline : MonoBehaviour
{
    [SerializeField] private Color outlineColor = Color.white;
    [SerializeField] private Color outlineOriginalColor = Color.white;
    [SerializeField] private float outlineWidth = 2f;
    [SerializeField] private bool isShown;

    public Color OutlineColor
    {
        get => outlineColor;
        set => outlineColor = value;
    }

    public Color OutlineOriginalColor
    {
        get => outlineOriginalColor;
        set => outlineOriginalColor = value;
    }

    public float OutlineWidth
    {
        get => outlineWidth;
        set => outlineWidth = value;
    }

    /// <summary>Host-facing: true while the outline is asked to show (and the component is enabled).</summary>
    public bool IsShown => isShown && isActiveAndEnabled;

    public void showOutline(bool shouldShow)
    {
        isShown = shouldShow;
    }
}
