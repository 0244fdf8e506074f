// The client shell's part: registers the stand-ins in GContext and opens the menu.
// Arguments: [config folder] [holdings file]; by default LocalConfig and holdings.txt beside the exe.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BRITEREX.GlobalContext;
using BRITEREX.Menu.Manage.PositionTextExport;
using BRITEREX.Service.OP;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        var dir = AppDomain.CurrentDomain.BaseDirectory;
        GContext.Register<IAppPath>(new AppPath(args.Length > 0 ? args[0] : Path.Combine(dir, "LocalConfig")));
        GContext.Register<IAppSession>(new AppSession());
        GContext.Register<ILogManager>(new LogManager());
        GContext.Register(new LSControllerOP(args.Length > 1 ? args[1] : Path.Combine(dir, "holdings.txt")));
        Application.Run(new PositionTextExportView { ClientSize = new Size(1004, 562) });
    }
}
