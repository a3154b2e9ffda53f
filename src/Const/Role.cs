/*
 * String constants naming the three user roles.
 */
namespace WelreNo.CyleZo.API.Const;

public class Role
{
	public const string Owner = "owner";
	public const string Specialist = "specialist";
	public const string Patient = "patient";
}
