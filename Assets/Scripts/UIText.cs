using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Label on a UnityEngine.UI.Text. With translate on, text is a key of the localized text table
/// and the text of the current language is shown; format fills {0}, {1} ... of the text.
/// </summary>
[RequireComponent(typeof(Text))]
public class UIText : MonoBehaviour
{
	public string content = "";
	public bool isTranslate;
	public UITextStyle textStyle;
	object[] args_;
	Text textComp_;

	public Text textComp
	{
		get
		{
			if (textComp_ == null)
			{
				textComp_ = GetComponent<Text>();
			}
			return textComp_;
		}
	}

	/// <summary>
	/// Setting it drops format arguments; reading it gives the text shown.
	/// </summary>
	public string text
	{
		get { return textComp.text; }
		set
		{
			content = value ?? string.Empty;
			args_ = null;
			refresh();
		}
	}

	/// <summary>
	/// Setting it, even to the same value, shows the text again in the current language.
	/// </summary>
	public bool translate
	{
		get { return isTranslate; }
		set
		{
			isTranslate = value;
			refresh();
		}
	}

	public UITextStyle style
	{
		get { return textStyle; }
		set
		{
			textStyle = value;
			applyStyle();
		}
	}

	public void format(string fmt, params object[] args)
	{
		content = fmt ?? string.Empty;
		args_ = args;
		refresh();
	}

	/// <summary>
	/// A label with no content of its own takes the Text's text as its content.
	/// </summary>
	void Awake()
	{
		if (string.IsNullOrEmpty(content))
		{
			content = textComp.text;
		}
		applyStyle();
		refresh();
	}

	void refresh()
	{
		string s = isTranslate && content.Length > 0 ? Localization.findLocText(content) : content;
		if (args_ != null && args_.Length > 0)
		{
			s = string.Format(s, args_);
		}
		textComp.text = s;
	}

	void applyStyle()
	{
		if (textStyle == null)
		{
			return;
		}
		textComp.color = textStyle.color;
		if (textStyle.material != null)
		{
			textComp.material = textStyle.material;
		}
	}
}
