using UnityEngine;

/// <summary>
/// A text look kept on a prefab: the colour and material that a UIText takes when it is given
/// this style.
/// </summary>
public class UITextStyle : MonoBehaviour
{
	public Color color = new Color(1f, 1f, 1f, 1f);
	public Material material;
}
