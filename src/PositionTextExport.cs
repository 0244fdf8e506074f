/*
 * A user control that writes a position text file for the current business date into a chosen
 * folder, either on a button press or once a day when the session's system time first reaches the
 * picker time, and then shows that file's contents. OnLoad restores the folder, time, checkbox and
 * last file from ExportParam, creates the presenter and registers AutoExport to run every second.
 * Close writes the same settings back. Export checks the folder, and ExportPara passes the full
 * path to the presenter. The presenter reports back through ExportComplete or FailHandle, and
 * either one re-enables the export button.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using BRITEREX.BaseControlWF;
using BRITEREX.Common;
using BRITEREX.GlobalContext;
using BRITEREX.TaskWF;

namespace BRITEREX.Menu.Manage.PositionTextExport
{
    public partial class PositionTextExport : OUserControl, IPositionTextExport
    {
        #region 全局变量

        /// <summary>
        /// Created in OnLoad, so ExportPara can only work after the control has loaded.
        /// </summary>
        private IPositionTextExportPresenter _pre;

        // SysTime at the previous auto-export check.
        private int _lastSysTime;

        #endregion

        #region 初始化

        public PositionTextExport()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            _pre = new PositionTextExportPresenter(this);
            txtFilePath.Value = ExportParam.InstanceLocal.ExportPath;

            var autoExportTimeS = ExportParam.InstanceLocal.AutoExportTime;
            if (string.IsNullOrWhiteSpace(autoExportTimeS)) autoExportTimeS = "16:30:00";
            // The stored text must match HH:mm:ss, the form Close writes from TimeOfDay for
            // whole-second times.
            var autoExportTimeV = DateTime.ParseExact(autoExportTimeS, "HH:mm:ss", CultureInfo.CurrentCulture);
            autoExportTime.Value = autoExportTimeV;
            //获取最后一次导出路径，然后反显内容
            var path = ExportParam.InstanceLocal.LastExportPath;
            if (File.Exists(path))
            {
                linkPath.Text = path;
                TxtLoad(path);
            }
            //是否自动导出
            var autoExport = ExportParam.InstanceLocal.AutoExport;
            // The saved flag is inverted: 0 means auto export is on and any other value means off,
            // matching what Close writes.
            if (autoExport == 0)
                chkAutoImport.Checked = true;
            else
                chkAutoImport.Checked = false;

            // Seeding with the current time stops an immediate export when the control opens after
            // the set time: opened at 17:00 with the picker at 16:30, the next tick fails both the
            // "setTime > lastSysTime" and the wrap test.
            _lastSysTime = GContext.Get<IAppSession>().BizDate.SysTime;
            RegisterAutoRunHandler(AutoExport, 1000, true);
            base.OnLoad(e);
        }

        #endregion

        #region 自动导出

        [AutoRunGroupAttribute(AutoRunGroup.AK)]
        private void AutoExport()
        {
            if (IsDisposed) return;
            var sysTime = GContext.Get<IAppSession>().BizDate.SysTime;
            var lastSysTime = _lastSysTime;
            // Updated before the checkbox test, so ticks while unchecked still advance the window,
            // and re-checking after the set time does not export late.
            _lastSysTime = sysTime;
            if (!chkAutoImport.Checked) return;

            // Exports on the first tick at or past the picker time, so a delayed tick still exports
            // and a second tick in the same second does not; a tick past midnight starts a new day.
            var setTime = autoExportTime.Value.TimeToInt();
            // For example, with the picker at 16:30:00, a previous tick at 16:29:59 and this tick
            // at 16:30:01, the export runs; on the next tick the previous time is 16:30:01, so it
            // does not run again.
            if (setTime <= sysTime && (setTime > lastSysTime || sysTime < lastSysTime))
            {
                Export(true);
            }
        }
        #endregion

        #region 交互事件

        private void btnSelectPath_Click(object sender, EventArgs e)
        {
            using (var fbd = new FolderBrowserDialog())
            {
                if (fbd.ShowDialog(FindForm()) == DialogResult.OK)
                    txtFilePath.Value = fbd.SelectedPath;
            }

        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            var path = txtFilePath.Value.Trim();
            if (string.IsNullOrEmpty(path))
                return;

            if (!Directory.Exists(path))
            {
                OMsgBoxUtility.ShowTips(FindForm(), "导入路径不存在[" + path + "]", true);
                return;
            }
            var psi = new ProcessStartInfo("Explorer.exe");
            // The /e switch opens Explorer on the folder, and the quotes keep paths with spaces as
            // one argument.
            psi.Arguments = "/e,\"" + path + "\"";
            Process.Start(psi);
        }
        #endregion

        #region 菜单功能

        //菜单导出
        private void btnExport_Click(object sender, EventArgs e)
        {
            Export(false);
        }

        #endregion

        #region 方法
        /// <summary>
        /// Auto runs stay silent: they skip an empty path and create a missing folder without
        /// asking. Manual runs prompt, and answering No exports nothing.
        /// </summary>
        private void Export(bool isAuto)
        {
            var path = txtFilePath.Value.Trim();

            if (string.IsNullOrWhiteSpace(path))
            {
                if (!isAuto)
                    OMsgBoxUtility.ShowTips(FindForm(), "请设置导出路径", true);
                return;
            }

            if (!Directory.Exists(path))
            {
                var msg = "导出路径不存在[" + path + "]";
                if (isAuto)
                {
                    Directory.CreateDirectory(path);
                    ExportPara(path, isAuto);
                }
                else
                {
                    if (OMsgBoxUtility.ShowWarningYesNo(FindForm(), msg + "，是否创建文件夹？",
                        FocusedMessageBoxButton.YesNo,true))
                    {
                        Directory.CreateDirectory(path);
                        ExportPara(path, isAuto);
                    }
                }
                // Returns here so ExportPara is not called a second time after a branch above
                // already exported.
                return;
            }
            ExportPara(path, isAuto);
        }

        public void ExportPara(string path,bool isAuto)
        {
            // Stays disabled until the presenter calls ExportComplete or FailHandle.
            btnExport.Enabled = false;
            var fileName = GContext.Get<IAppSession>().BizDate.ShBizDate + ".txt";
            // Runs on the same business date produce the same file name.
            var fullPath = Path.Combine(path, "POSITION_" + fileName);
            _pre.Export(fullPath, isAuto);
        }

        public void TxtLoad(string filePath)
        {
            if (File.Exists(filePath))
            {
                linkPath.Text = filePath;
                txtFile.Text = File.ReadAllText(filePath);
            }
        }

        public void FailHandle(Exception ex)
        {
            if (IsDisposed) return;
            // The presenter may call back from another thread, so the call is posted again to the
            // UI thread. The disposed check stops it from touching a closed control.
            if (InvokeRequired)
            {
                BeginInvoke(new Action<Exception>(FailHandle), ex);
                return;
            }
            OMsgBoxUtility.ShowException(FindForm(), ex, true);
            btnExport.Enabled = true;

        }
        public void ExportComplete(string filePath)
        {
            if (IsDisposed) return;
            if (InvokeRequired)
            {
                BeginInvoke(new Action<string>(ExportComplete), filePath);
                return;
            }
            btnExport.Enabled = true;
            TxtLoad(filePath);
        }
        #endregion

        private void linkPath_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (File.Exists(linkPath.Text))
                Process.Start(linkPath.Text);
            else
            {
                OMsgBoxUtility.ShowTips(FindForm(), "持仓文件不存在", true);
                // Clearing the link means Close saves an empty last path, so OnLoad shows nothing
                // next time.
                linkPath.Text = "";
            }

        }

        /// <summary>
        /// Saves the current settings so the next OnLoad restores them.
        /// </summary>
        public void Close()
        {
            ExportParam.InstanceLocal.ExportPath = txtFilePath.Value;
            ExportParam.InstanceLocal.AutoExportTime = autoExportTime.Value.TimeOfDay.ToString();
            ExportParam.InstanceLocal.AutoExport = chkAutoImport.Checked ? 0 : 1;
            ExportParam.InstanceLocal.LastExportPath = linkPath.Text;
            ExportParam.InstanceLocal.Save();

        }
    }
}
