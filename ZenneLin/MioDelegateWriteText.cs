/*
 * Sets a control's text, going through owner.Invoke and waiting when called from a thread other
 * than the owner's.
 */
using System;
using System.Windows.Forms;

namespace ZenneLin
{
	/// <summary>
	/// 作業スレッドから画面のコントロールへ文字を書く
	/// </summary>
	public class MioDelegateWriteText
	{
		public void writeText(string text, Control owner, Control label)
		{
			if (owner != null && owner.InvokeRequired)
			{
				owner.Invoke((Action)(() => label.Text = text));
			}
			else
			{
				label.Text = text;
			}
		}
	}
}
