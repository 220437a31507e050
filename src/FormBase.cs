using System.Windows.Forms;

namespace TelopNewsReader2
{
    /// <summary>
    /// 画面の基底クラス
    /// </summary>
    public class FormBase : Form
    {
    }
}
