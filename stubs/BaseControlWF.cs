// Stand-in for the host client's control framework (BRITEREX.BaseControlWF), written from the
// callers in src/: only the members src/ calls or its designer file sets. WinForms does the work.
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace BRITEREX.BaseControlWF
{
    public class OUserControl : UserControl
    {
        public enum UserctrlBackColorEnums { FloatButtonBackColorStyle }

        /// <summary>
        /// Calls the handler every interval ms on the UI thread until the control is disposed.
        /// </summary>
        protected void RegisterAutoRunHandler(Action handler, int interval, bool start)
        {
            var timer = new Timer { Interval = interval, Enabled = start };
            timer.Tick += (s, e) => handler();
            Disposed += (s, e) => timer.Dispose();
        }
    }

    public class OMenuBase : Form
    {
        public virtual void RefreshData()
        {
        }
    }

    public class OPanel : Panel { }
    public class OLabel : Label { }
    public class OCheckBox : CheckBox { }
    public class OLinkLabel : LinkLabel
    {
        /// <summary>
        /// Kept here and not handed on: Mono clips away the text of a LinkLabel aligned anywhere
        /// but the top.
        /// </summary>
        public new ContentAlignment TextAlign { get; set; }
    }

    public class OFlatButton : Button
    {
        public FlatButtonStyleEx ButtonStyleEx { get; set; }
        public string DialogName { get; set; }
        public string MenuName2 { get; set; }
        public string MenuName3 { get; set; }
    }

    public class OLabelTextBox : TextBox
    {
        /// <summary>What the user typed.</summary>
        public string Value
        {
            get { return Text; }
            set { Text = value; }
        }
        public string LabelText { get; set; }
        public bool LabelVisible { get; set; }
    }

    public class OLabelDateTimePicker : DateTimePicker
    {
        public OLabelDateTimePicker()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }
        public int LabelWidth { get; set; }
        public DateTime NullValue { get; set; }
        public int Radius { get; set; }
        public DateTime Today { get; set; }
    }

    public class OMemoEdit : TextBox
    {
        public OMemoEdit()
        {
            Multiline = true;
        }
        public Font AppearanceFont
        {
            get { return Font; }
            set { Font = value; }
        }
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseOptimizedRendering { get; set; }
    }

    /// <summary>A thin line.</summary>
    public class OSeparateLabel : Label
    {
        public OSeparateLabel()
        {
            BackColor = Color.Silver;
        }
        public OBorderColorStyle SeparateLine3 { get; set; }
        public bool UseBorderColorStyle { get; set; }
    }

    public class OLabelSeparatorLine : Label
    {
        public string LabelText
        {
            get { return Text; }
            set { Text = value; }
        }
        public OUserControl.UserctrlBackColorEnums BackColorStyle { get; set; }
        public bool IsLineVisible { get; set; }
        public int LabelInterval { get; set; }
        public int LineInterval { get; set; }
        public int LineLabelInterval { get; set; }
        public Size LineSize { get; set; }
        public LineType LineStyle { get; set; }
        public SkinType SkinType { get; set; }
    }

    public enum FlatButtonStyleEx { e_ButtonQ, e_ButtonS }
    public enum OBorderColorStyle { SecondBottomBorder }
    public enum LineType { InLine }
    public enum SkinType { Default }
    public enum FocusedMessageBoxButton { YesNo }

    public static class OMsgBoxUtility
    {
        public static void ShowTips(IWin32Window owner, string text, bool topMost)
        {
            MessageBox.Show(owner, text, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>True for Yes.</summary>
        public static bool ShowWarningYesNo(IWin32Window owner, string text, FocusedMessageBoxButton focused, bool topMost)
        {
            return MessageBox.Show(owner, text, "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes;
        }

        /// <summary>Shows the message of the exception and of its inner ones.</summary>
        public static void ShowException(IWin32Window owner, Exception ex, bool topMost)
        {
            var text = new StringBuilder();
            for (var e = ex; e != null; e = e.InnerException)
                text.AppendLine(e.Message);
            MessageBox.Show(owner, text.ToString(), "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
