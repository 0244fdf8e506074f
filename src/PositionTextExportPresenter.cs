/*
 * Runs the holding text export in the background. Export starts ExportInner through AsyncManager
 * unless one is already running. ExportInner queries the holdings, moves the .txt files already in
 * the target file's folder into a bak subfolder, writes the new file and then calls the view's
 * ExportComplete. The file holds two header lines, one line per entity and an EOF line carrying
 * the entity count.
 */
using BRITEREX.Common;
using BRITEREX.GlobalContext;
using BRITEREX.TaskWF;
using System;
using System.Collections.Generic;
using System.IO;

using System.Linq;
using System.Text;

namespace BRITEREX.Menu.Manage.PositionTextExport
{
    public class PositionTextExportPresenter : IPositionTextExportPresenter
    {
        private PositionTextExport _view;

        private DataService _dataService;

        private AsyncManager _async;

        public PositionTextExportPresenter(PositionTextExport view)
        {
            _view = view;
            _dataService = new DataService();
            _async = new AsyncManager(_view.FailHandle);

        }

        public void Export(string path, bool isAuto)
        {
            // A request made while an export runs is logged as a warning and dropped, not queued.
            if (_async.IsRunning<string,bool>(ExportInner))
            {
                GContext.Get<ILogManager>().LogMenu_Warn("持仓数据导出", "正在导出中");
                return;
            }
            _async.BeginInvoke<string,bool>(ExportInner, path,isAuto);
        }
        private void ExportInner(AsyncContext context, string path,bool isAuto)
        {
            List<PositionExportEntity> list = _dataService.QueryInfo();
            // A null list ends the export without backup, write or completion call; an empty list
            // still yields headers and EOF|0.
            if (list == null)
            {
                return;
            }
            DirectoryInfo directoryInfo = new DirectoryInfo(path);
            // The folder holding the target file, e.g. D:\out\pos_A.txt gives D:\out, so backups
            // go to D:\out\bak.
            string exportPath = directoryInfo.Parent.FullName;

            string exportBakPath = Path.Combine(exportPath, "bak");
            // Backup runs before the write, so the new file is not itself moved into bak.
            BackUpPositionFile(exportBakPath);

            WriteToTxt(path, list);

            _async.CallView<string>(_view.ExportComplete, path);

        }

        public void WriteToTxt(string path, List<PositionExportEntity> list)
        {
            List<string> strings = new List<string>();

            // The name without extension must contain '_' or '.', and the second piece becomes the
            // header's date field, e.g. pos_A gives A; a name without either throws
            // IndexOutOfRangeException.
            string dateStr = Path.GetFileNameWithoutExtension(path).Split(new char[] { '_', '.' })[1];
            string headF = "0|" + dateStr;

            string headL = "0|ISIN|TD POSITION|ISSUE_COUNTRY(ISO)|ISSUER_COUNTRY(ISO)|" +
                              "INSTRUMENT_NAME|PRODUCT_TYPE|";
            strings.Add(headF);
            strings.Add(headL);

            foreach (PositionExportEntity entity in list)
            {
                strings.Add(entity.ToString());
            }

            // Subtracting the two header lines leaves the entity count, e.g. three entities give
            // EOF|3.
            string tailL = "EOF" + "|" + (strings.Count - 2).ToString();
            strings.Add(tailL);
            File.WriteAllLines(path, strings.ToArray(), Encoding.UTF8);
        }

        public void BackUpPositionFile(string exportBakPath)
        {
            if (!string.IsNullOrEmpty(exportBakPath))
            {
                try
                {
                    if (!Directory.Exists(exportBakPath))
                    {
                        Directory.CreateDirectory(exportBakPath);
                    }

                    DirectoryInfo bakDirectoryInfo = new DirectoryInfo(exportBakPath);
                    // Steps back from bak to its parent, the export folder.
                    var exportPath = bakDirectoryInfo.Parent.FullName;

                    DirectoryInfo exportDirectoryInfo = new DirectoryInfo(exportPath);
                    // Every .txt file in the export folder is moved, whatever its name; CopyTo
                    // overwrites a same-named backup before the source is deleted.
                    var fileList = exportDirectoryInfo.GetFiles("*.txt").ToList();
                    foreach (var file in fileList)
                    {
                        file.CopyTo(Path.Combine(exportBakPath, file.Name), true);
                        File.Delete(file.FullName);
                    }

                }
                catch (Exception ex)
                {
                    // Backup errors are only logged, and ExportInner goes on to write the new
                    // file.
                    GContext.Get<ILogManager>().LogException("持仓数据导出", "备份持仓文件", ex, true);
                }
            }
        }



    }
}
