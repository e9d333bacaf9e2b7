using System.Windows.Forms;

namespace ZenneLin
{
	/// <summary>
	/// ステーションの画面の共通基底フォーム
	/// </summary>
	public class MioForm : Form
	{
	}
}
