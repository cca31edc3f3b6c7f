/*
 * Builds an HVR from a TNW source, always passing 0 and false.
 */
#nullable disable
namespace A;

public class PKW(TNW source) : HVR(source, 0, false) {
	/// <summary>
	/// Empty body, so any value passed to SV is ignored.
	/// </summary>
	protected override void SV(bool value) {
	}
}
