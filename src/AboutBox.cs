using System;
using System.Windows.Forms;
using System.Reflection;

namespace MultiRobo
{
	/// <summary>
	/// Summary description for AboutBox.
	/// </summary>
	public partial class AboutBox : System.Windows.Forms.Form
	{
		/// <summary>
		/// Sets the caption and version label after InitializeComponent, which creates
		/// labelVersionInfo.
		/// </summary>
		public AboutBox()
		{
			InitializeComponent();
			Text = String.Format("About {0}", AssemblyTitle);
			labelVersionInfo.Text = String.Format("Version {0}", AssemblyVersion);
		}

		/// <summary>
		/// Title and version of the running assembly, shown in the caption and the label.
		/// </summary>
		public string AssemblyTitle
		{
			get { return ((AssemblyTitleAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyTitleAttribute))).Title; }
		}

		public string AssemblyVersion
		{
			get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
		}
	}
}
