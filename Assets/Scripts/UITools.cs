using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Greying of buttons and images: grey is half-bright, the alpha is kept.
/// </summary>
public static class UITools
{
    private const float GREY = 0.5f;

    /// <summary>
    /// A grey button cannot be pressed; its images, its own and its children's, turn grey.
    /// </summary>
    public static void SetButtonGreyYN(Button button, bool grey)
    {
        if (button == null)
            return;
        button.interactable = !grey;
        foreach (Image image in button.GetComponentsInChildren<Image>(true))
        {
            SetImageGreyYN(image, grey);
        }
    }

    public static void SetImageGreyYN(Image image, bool grey)
    {
        if (image == null)
            return;
        float c = grey ? GREY : 1f;
        image.color = new Color(c, c, c, image.color.a);
    }
}
