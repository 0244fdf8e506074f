/*
 * Holds the export folder, last export path, auto-export time and auto-export flag as one lazily
 * created shared instance backed by an XML file in the local config folder. InstanceLocal reads
 * that file on first access and falls back to a default object when the file is absent,
 * deserializes to null or cannot be read. Save serializes the current object back to the same file
 * name. Load and save errors are logged instead of thrown, so callers always continue.
 */
using BRITEREX.Common;
using BRITEREX.GlobalContext;
using System;
using System.IO;

namespace BRITEREX.Menu.Manage.PositionTextExport
{
    /// <summary>
    /// 导出参数
    /// </summary>
    public class ExportParam
    {

        private const string CONFIG_FILENAME = "PositionTextExport.xml";
        /// <summary>
        /// Cached instance built on the first InstanceLocal access and returned on every later one.
        /// </summary>
        private static ExportParam _instanceLocal = null;

        private string _configFilePath = string.Empty;

        private string _exportPath = string.Empty;
        private string _lastExportPath = string.Empty;

        private string _autoExportTime = string.Empty;

        /// <summary>
        /// Private so that code outside this class reaches the settings through InstanceLocal.
        /// </summary>
        private ExportParam()
        {

        }
        /// <summary>
        /// 导出路径
        /// </summary>
        public string ExportPath
        {
            get { return _exportPath; }
            set { _exportPath = value; }
        }

        /// <summary>
        /// 上次导出路径
        /// </summary>
        public string LastExportPath
        {
            get { return _lastExportPath; }
            set { _lastExportPath = value; }
        }

        /// <summary>
        /// 自动导出时间
        /// </summary>
        public string AutoExportTime
        {
            get { return _autoExportTime; }
            set { _autoExportTime = value; }
        }
        public int AutoExport { get; set; }



        /// <summary>
        /// 保存本地配置
        /// </summary>
        public void Save()
        {

            try
            {
                // The path is rebuilt from the app path on each save, not taken from
                // _configFilePath.
                var fileName = Path.Combine(GContext.Get<IAppPath>().LocalConfigPath, CONFIG_FILENAME);
                // Serializes the whole object and overwrites any existing file with it.
                File.WriteAllText(fileName, FormHelper.ObjectSerializeXml(this));

            }
            catch (Exception ex)
            {
                GContext.Get<ILogManager>().LogException("持仓文本导出", "保存导出配置失败", ex);
            }
        }

        /// <summary>
        /// 持仓导出本地参数
        /// </summary>
        public static ExportParam InstanceLocal
        {
            get
            {

                if (_instanceLocal == null)
                {
                    try
                    {
                        var fileName = Path.Combine(GContext.Get<IAppPath>().LocalConfigPath, CONFIG_FILENAME);

                        if (File.Exists(fileName))
                        {
                            // Deserialization can yield null, which the next check turns into a
                            // default instance.
                            _instanceLocal = File.ReadAllText(fileName).XmlDeserializeObject<ExportParam>();
                        }

                        if (_instanceLocal == null)
                        {
                            _instanceLocal = new ExportParam();
                        }


                        // Recorded for both a loaded and a default instance.
                        _instanceLocal._configFilePath = fileName;
                    }
                    catch (Exception ex)
                    {
                        // Any exception during loading, including a failed read or parse, replaces
                        // whatever was assigned with a fresh default before logging.
                        _instanceLocal = new ExportParam();
                        GContext.Get<ILogManager>().LogException("持仓文本导出", "加载导出配置失败", ex);
                    }

                }

                return _instanceLocal;
            }
        }
    }
}
