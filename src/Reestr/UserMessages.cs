/*
 * Static helpers that show modal Windows Forms message boxes with one OK button, a fixed caption
 * and an icon for warning, info or error; processException folds an exception's details into one
 * error box.
 */
using System;
using System.Windows.Forms;

namespace Reestr
{
	public class UserMessages
	{
		public static void Message(string mes, string cap)
		{
			// Unlike the other helpers, the caller chooses the caption, and DefaultDesktopOnly
			// shows the box on the active desktop.
			MessageBox.Show(mes, cap,
				MessageBoxButtons.OK,
				MessageBoxIcon.Asterisk,
				MessageBoxDefaultButton.Button1,
				MessageBoxOptions.DefaultDesktopOnly);
		}
		public static void mesExclaim(string mes)
        {            
			MessageBox.Show(null, mes, "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}
		public static void mesInfo(string mes)
		{
			MessageBox.Show(null, mes, "Сообщение", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
		public static void mesError(string mes)
		{
			MessageBox.Show(null, mes, "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
		public static void processException(Exception ex)
		{
			// Dashed separators split the source, stack trace and target method.
			mesError(ex.Message + "\n\nSource: " + ex.Source + "\n-------\nStackTrace: " + ex.StackTrace + "\n-------\nTargetSite: " + ex.TargetSite);
		}
	}
}
