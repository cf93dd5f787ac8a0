/*
 * Holds a license string and three arrays: two string arrays built by repeating one string 36 and
 * 40 times, and a 36-entry int array matching the first array's length.
 */
using System.Linq;

namespace SelreBex.MakeupGeniusAndroid
{
public static class MakeupGeniusAndroidLicense
{
	public readonly static string      LicenseString    = "LICENSE_KEY_PLACEHOLDER";
	public static readonly string[] LicenseStringObfuscated0=Enumerable.Repeat("LICENSE_PART_PLACEHOLDER", 36).ToArray(); 
	public static readonly int[] LicenseStringObfuscated1={11,19,21,33,1,9,26,24,3,14,23,31,29,32,13,5,8,7,12,34,30,27,18,0,20,28,16,22,17,10,15,6,2,35,4,25}; 
	public static readonly string[] LicenseStringObfuscated2=Enumerable.Repeat("LICENSE_PART_PLACEHOLDER", 40).ToArray(); 
}
}
