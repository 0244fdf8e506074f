using System;


namespace BRITEREX.Menu.Manage.PositionTextExport
{
    /// <summary>
    /// 视图
    /// </summary>
    public interface IPositionTextExport
    {
        /// <summary>
        /// 操作出错
        /// </summary>
        /// <param name="ex"></param>
        void FailHandle(Exception ex);
        /// <summary>
        /// 导出完成
        /// </summary>
        /// <param name="path"></param>
        void ExportComplete(string path);
    }

    /// <summary>
    /// 业务
    /// </summary>
    public interface IPositionTextExportPresenter
    {
        /// <summary>
        /// Writes the export to path and reports back through ExportComplete or FailHandle; isAuto
        /// marks a scheduled run.
        /// </summary>
        void Export(string path, bool isAuto);
    }
}
