/*
 * Menu window that hosts a PositionTextExport control filling its client area, passes form closing
 * on to it and repaints on RefreshData.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using BRITEREX.BaseControlWF;

namespace BRITEREX.Menu.Manage.PositionTextExport
{
    public class PositionTextExportView : OMenuBase
    {
        /// <summary>
        /// Win32 call that suspends drawing of a window; only one window can be locked at a time,
        /// and passing IntPtr.Zero releases it.
        /// </summary>
        [DllImport("User32.dll")]
        private static extern bool LockWindowUpdate(IntPtr hWndLock);

        private PositionTextExport _positionTextExport;

        /// <summary>
        /// 需要设计器变量。
        /// </summary>
        private IContainer components = null;

        public PositionTextExportView()
        {
            InitializeComponent();
            try
            {
                // When a parent exists, its painting is frozen while the child control is created
                // and added, and the finally block releases it.
                if (Parent != null)
                {
                    LockWindowUpdate(Parent.Handle);
                }

                _positionTextExport = new PositionTextExport();
                _positionTextExport.Dock = DockStyle.Fill;
                Controls.Add(_positionTextExport);
            }
            finally
            {
                if (Parent != null)
                {
                    // Unlocks the window locked above even if adding the control threw.
                    LockWindowUpdate(IntPtr.Zero);
                }
            }
        }

        public override void RefreshData()
        {
            // Only repaints the window; no data is queried here.
            this.Refresh();
        }


        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (_positionTextExport != null)
            {
                // The hosted control is closed before the base closing logic runs.
                _positionTextExport.Close();
            }
            base.OnFormClosing(e);
        }
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit Dispose, not from a finalizer.
            if (disposing && (components != null)) 
                components.Dispose();
            
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            AutoScaleMode = AutoScaleMode.Font;
            this.Text = "Form1";
        }
        #endregion
    }
}
