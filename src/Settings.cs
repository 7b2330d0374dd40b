/*
 * The first read of Instance calls Load and caches the result, and later reads reuse it. Load
 * reads settings.json from the personal folder and returns a new Settings when the helper returns
 * null.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;

namespace WelraTor.AlsaNor.Shared 
{
	public class Settings
	{
		static readonly string _filePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "settings.json");

		static Settings _instance;
		public static Settings Instance
		{
			get
			{
				return _instance ?? (_instance = Load());
			}
		}

		public static Settings Load()
		{
			return Helpers.LoadFromFile<Settings>(_filePath) ?? new Settings();
		}
	}
}
