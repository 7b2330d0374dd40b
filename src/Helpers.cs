using System.IO;
using Newtonsoft.Json;

namespace WelraTor.AlsaNor.Shared 
{
	public static class Helpers
	{
		/// <summary>
		/// The T read from the JSON file at path, or null where there is no such file.
		/// </summary>
		public static T LoadFromFile<T>(string path) where T : class
		{
			if (!File.Exists(path))
				return null;
			return JsonConvert.DeserializeObject<T>(File.ReadAllText(path));
		}
	}
}
