using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A magazine cover layout: its background picture, the photo of the girls and the names printed
/// on it.
/// </summary>
public class SchLoveMagaziCetneStyle : MonoBehaviour
{
	public string BgPath;
	public RawImage PhotoTexture;
	public UIText GirlName;
	public UIText RoleName;
	public UIText CompanyName;

	public void InitMagazineInfo(string girlName, string roleName, string companyName)
	{
		GirlName.text = girlName;
		RoleName.text = roleName;
		CompanyName.text = companyName;
	}
}
