// Stand-in for I2 Localization, which is not on these machines.
using System.Collections.Generic;

namespace I2.Loc
{
	public static class ScriptLocalization
	{
		public static Dictionary<string, string> Terms = new Dictionary<string, string>();

		public static string Get(string term)
		{
			return Terms.GetValueOrDefault(term);
		}
	}
}
