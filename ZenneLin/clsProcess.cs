/*
 * Base for process steps with Entry, Do and Exit hooks that return false unless overridden;
 * writeTrace tags trace lines with the runtime class name.
 */
using System.Diagnostics;

namespace ZenneLin
{
	/// <summary>
	/// 工程の基底クラス: 初期化(Entry)・メイン(Do)・終了(Exit)
	/// </summary>
	public class clsProcess
	{
		public virtual bool Entry()
		{
			return false;
		}

		public virtual bool Do()
		{
			return false;
		}

		public virtual bool Exit()
		{
			return false;
		}

		public void writeTrace(string text)
		{
			Trace.WriteLine(GetType().Name + " : " + text);
		}
	}
}
