/*
 * Menu clicks switch the application UI culture to Traditional or Simplified Chinese, then store
 * the current thread's UI culture LCID in ProjectInfo.LangCode.
 */
using System;
using System.Windows.Forms;
using Delta;
using System.Threading;
using System.Globalization;
using Infralution.Localization;
using System.Resources;
using GarsaTia.TK.Utility;
using DevExpress.XtraEditors;

namespace GarsaTia.TK
{
	public partial class TKParaSetFrm : Form
	{
		private void Menu_zhTW_Click(object sender, EventArgs e)
		{
			CultureManager.ApplicationUICulture = new CultureInfo("zh-TW");
			// This runs after the culture assignment, so it stores the thread's UI culture as it
			// stands after the switch.
			ProjectInfo.LangCode = Thread.CurrentThread.CurrentUICulture.LCID;
		}

		private void Menu_zhCN_Click(object sender, EventArgs e)
		{
			CultureManager.ApplicationUICulture = new CultureInfo("zh-CN");
			ProjectInfo.LangCode = Thread.CurrentThread.CurrentUICulture.LCID;
		}
	}
}
