/*
 * Titles the page from the given type and loads view-model data before building the XAML.
 */
using System;

namespace WelraTor.AlsaNor.Shared
{
	public partial class JerseysPage : JerseysXaml
	{
		public JerseysPage (string type)
		{
			Title = type + " Jersey";

			ViewModel.Type = type;

			ViewModel.GetData();

			InitializeComponent();
		}
	}
}
