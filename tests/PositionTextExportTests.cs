using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using BRITEREX.Common;
using BRITEREX.GlobalContext;
using BRITEREX.Menu.Manage.PositionTextExport;
using BRITEREX.Service.OP;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class PositionTextExportTests
{
    /// <summary>
    /// Second line of every export file; the first line is 0| plus the business date and the last
    /// is EOF| plus the row count.
    /// </summary>
    private const string Header = "0|ISIN|TD POSITION|ISSUE_COUNTRY(ISO)|ISSUER_COUNTRY(ISO)|INSTRUMENT_NAME|PRODUCT_TYPE|";
    /// <summary>
    /// A fresh folder for each test run, named by a GUID with no hyphens, so files left by earlier
    /// runs do not meet these asserts.
    /// </summary>
    private static readonly string Root = Path.Combine(Path.GetTempPath(), "pte-" + Guid.NewGuid().ToString("N"));
    private static readonly string ConfigFolder = Path.Combine(Root, "config");
    private static readonly string Holdings = Path.Combine(Root, "holdings.txt");

    /// <summary>
    /// Runs once before the first test; AppPath creates the config folder, and with it Root.
    /// </summary>
    static PositionTextExportTests()
    {
        GContext.Register<IAppPath>(new AppPath(ConfigFolder));
        GContext.Register<IAppSession>(new AppSession());
        GContext.Register<ILogManager>(new LogManager());
        GContext.Register(new LSControllerOP(Holdings));
    }

    private static string FileName()
    {
        return "POSITION_" + GContext.Get<IAppSession>().BizDate.ShBizDate + ".txt";
    }

    /// <summary>
    /// Runs queued window messages, timer ticks included, between 1 ms sleeps until done holds or
    /// time is up; the final check turns a timeout into a failed assert.
    /// </summary>
    private static void PumpUntil(Func<bool> done, int seconds)
    {
        var end = DateTime.Now.AddSeconds(seconds);
        while (!done() && DateTime.Now < end)
        {
            Application.DoEvents();
            Thread.Sleep(1);
        }
        Assert.True(done(), "timed out");
    }

    /// <summary>
    /// Show plus one DoEvents lets load-time handlers run; the cast requires the export control to
    /// be the view's first child.
    /// </summary>
    private static PositionTextExportView Open(out PositionTextExport export)
    {
        var view = new PositionTextExportView();
        view.Show();
        Application.DoEvents();
        export = (PositionTextExport)view.Controls[0];
        return view;
    }

    /// <summary>
    /// Searches all descendants and throws if no control has that name.
    /// </summary>
    private static string Shown(Control view, string name)
    {
        return view.Controls.Find(name, true)[0].Text;
    }

    [Fact]
    public void ExportByHandWritesTheFileBacksUpEarlierOnesAndShowsIt()
    {
        File.WriteAllLines(Holdings, new[] { "US0000000001|1200|US|US|EXAMPLE CORP|STOCK", "CN0000000002|350.5|CN|HK|SAMPLE CO|BOND" });
        var folder = Path.Combine(Root, "byhand");
        Directory.CreateDirectory(folder);
        File.WriteAllText(Path.Combine(folder, "earlier.txt"), "earlier");
        // In the closing-window test an unchecked auto-export box saves as 1, and the auto test
        // uses 0 to export on time; 1 here leaves only the hand export.
        ExportParam.InstanceLocal.AutoExport = 1;
        PositionTextExport export;
        using (var view = Open(out export))
        {
            var path = Path.Combine(folder, FileName());
            export.ExportPara(folder, false);
            // The export finishes in the background, so the test waits until the link shows
            // folder/POSITION_yyyyMMdd.txt for today's date.
            PumpUntil(() => Shown(view, "linkPath") == path, 10);

            // Amounts get four decimals (1200 gives 1200.0000, 350.5 gives 350.5000), and each row
            // starts with 1| and ends with |.
            Assert.Equal(new[]
            {
                "0|" + GContext.Get<IAppSession>().BizDate.ShBizDate, Header,
                "1|US0000000001|1200.0000|US|US|EXAMPLE CORP|STOCK|",
                "1|CN0000000002|350.5000|CN|HK|SAMPLE CO|BOND|",
                "EOF|2",
            }, File.ReadAllLines(path));
            // earlier.txt sat in the folder before the export, so it must now be in bak/.
            Assert.True(File.Exists(Path.Combine(folder, "bak", "earlier.txt")));
            Assert.False(File.Exists(Path.Combine(folder, "earlier.txt")));
            Assert.Equal(File.ReadAllText(path), Shown(view, "txtFile"));
        }
    }

    [Fact]
    public void AutoExportCreatesTheFolderAndWritesTheFileOnceWhenTheTickPassingTheSetTimeIsLate()
    {
        File.WriteAllLines(Holdings, new[] { "US0000000001|1200|US|US|EXAMPLE CORP|STOCK" });
        var folder = Path.Combine(Root, "auto", "new");
        // The folder does not exist yet, so the export must create it; AutoExport 0 turns the
        // timed export on.
        ExportParam.InstanceLocal.ExportPath = folder;
        ExportParam.InstanceLocal.AutoExport = 0;
        PositionTextExport export;
        using (var view = Open(out export))
        {
            ((DateTimePicker)view.Controls.Find("autoExportTime", true)[0]).Value = DateTime.Now.AddSeconds(1);
            // A busy UI thread holds back every tick over the set second.
            Thread.Sleep(2000);
            // The 2 s sleep blocked the UI thread past the set second, so the first tick after it
            // comes late and must still export.
            var path = Path.Combine(folder, FileName());
            PumpUntil(() => Shown(view, "linkPath") == path, 10);
            Assert.Equal("EOF|1", File.ReadAllLines(path).Last());
            // A second export on a later tick would first move this file to bak/.
            var later = DateTime.Now.AddSeconds(2);
            PumpUntil(() => DateTime.Now > later, 3);
            // GetFiles throws if bak/ is absent, so this also needs the first export to have made
            // it; empty means no later tick moved the file.
            Assert.Empty(Directory.GetFiles(Path.Combine(folder, "bak")));
        }
    }

    [Fact]
    public void ClosingTheWindowKeepsItsSettings()
    {
        var last = Path.Combine(Root, "last.txt");
        File.WriteAllText(last, "last");
        ExportParam.InstanceLocal.AutoExport = 0;
        ExportParam.InstanceLocal.AutoExportTime = "09:15:00";
        ExportParam.InstanceLocal.LastExportPath = last;
        PositionTextExport export;
        // No using: Close on a shown form disposes it, and the settings read below must be saved
        // by then.
        var view = Open(out export);
        view.Controls.Find("txtFilePath", true)[0].Text = "/kept/path";
        ((CheckBox)view.Controls.Find("chkAutoImport", true)[0]).Checked = false;
        view.Close();

        // The text box maps to ExportPath and the unchecked box to AutoExport 1; the untouched
        // fields keep the values set above.
        var saved = XDocument.Load(Path.Combine(ConfigFolder, "PositionTextExport.xml")).Root;
        Assert.Equal("/kept/path", saved.Element("ExportPath").Value);
        Assert.Equal("09:15:00", saved.Element("AutoExportTime").Value);
        Assert.Equal("1", saved.Element("AutoExport").Value);
        Assert.Equal(last, saved.Element("LastExportPath").Value);
    }

    [Fact]
    public void AFailedPositionQueryCarriesTheServersErrorText()
    {
        // Without the file, the stub's Call fails with text that names the path, and that text
        // must reach the inner exception.
        File.Delete(Holdings);
        var ex = Assert.Throws<OException>(() => new DataService().QueryInfo());
        Assert.Contains(Holdings, ex.InnerException.Message);
    }

    [Fact]
    public void NoHoldingsWritesOnlyTheHeaderAndEof0()
    {
        var path = Path.Combine(Root, "POSITION_20240101.txt");
        Directory.CreateDirectory(Root);
        // The presenter is built over a control that is never shown; the expected date line is the
        // file name's date, not today's, so it must follow the name.
        new PositionTextExportPresenter(new PositionTextExport()).WriteToTxt(path, new List<PositionExportEntity>());
        Assert.Equal(new[] { "0|20240101", Header, "EOF|0" }, File.ReadAllLines(path));
    }
}
