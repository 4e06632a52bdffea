// Stand-in for the Chartboost plug-in's CBLocation: a named place for an ad.
namespace ChartboostSDK;

public class CBLocation {
	public static readonly CBLocation Default = new CBLocation("Default");

	readonly string name;

	CBLocation(string name) {
		this.name = name;
	}

	public override string ToString() => name;
}
