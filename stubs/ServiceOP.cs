// Stand-in for the position server (BRITEREX.Service.OP), written from the callers in src/. At each
// call it reads the holdings from a UTF-8 file, one holding a line:
// IsinCode|HoldingAmount|IssueCountry|CountryNo|EngName|KindClass
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace BRITEREX.Service.OP
{
    public class LSControllerOP
    {
        public LSControllerOP(string holdingsFile)
        {
            LS_报表持仓维度WEB_txt格式化持仓信息查询 = new LS_报表持仓维度WEB_txt格式化持仓信息查询(holdingsFile);
        }

        public LS_报表持仓维度WEB_txt格式化持仓信息查询 LS_报表持仓维度WEB_txt格式化持仓信息查询 { get; private set; }
    }

    public class LS_报表持仓维度WEB_txt格式化持仓信息查询
    {
        private readonly string _holdingsFile;

        public LS_报表持仓维度WEB_txt格式化持仓信息查询(string holdingsFile)
        {
            _holdingsFile = holdingsFile;
        }

        public LSOUTPUT_报表持仓维度WEB_txt格式化持仓信息查询 Call(int id)
        {
            var output = new LSOUTPUT_报表持仓维度WEB_txt格式化持仓信息查询();
            if (!File.Exists(_holdingsFile))
                return output.Fail("持仓文件不存在[" + _holdingsFile + "]");

            var lines = File.ReadAllLines(_holdingsFile);
            for (var i = 0; i < lines.Length; i++)
            {
                if (lines[i].Trim().Length == 0) continue;
                var f = lines[i].Split('|');
                double amount;
                if (f.Length != 6 || !double.TryParse(f[1], NumberStyles.Float, CultureInfo.InvariantCulture, out amount))
                    return output.Fail("持仓文件第" + (i + 1) + "行格式错误[" + lines[i] + "]");
                output.Rows.Add(new LSOUTPUT_报表持仓维度WEB_txt格式化持仓信息查询.Row
                {
                    IsinCode = f[0],
                    HoldingAmount = amount,
                    IssueCountry = f[2],
                    CountryNo = f[3],
                    EngName = f[4],
                    KindClass = f[5],
                });
            }
            return output;
        }
    }

    public class LSOUTPUT_报表持仓维度WEB_txt格式化持仓信息查询
    {
        public int ErrorNo { get; private set; }
        public string ErrorInfo { get; private set; }
        public List<Row> Rows { get; private set; }

        public LSOUTPUT_报表持仓维度WEB_txt格式化持仓信息查询()
        {
            Rows = new List<Row>();
        }

        internal LSOUTPUT_报表持仓维度WEB_txt格式化持仓信息查询 Fail(string errorInfo)
        {
            ErrorNo = -1;
            ErrorInfo = errorInfo;
            Rows.Clear();
            return this;
        }

        public class Row
        {
            public string IsinCode { get; set; }
            public double HoldingAmount { get; set; }
            public string IssueCountry { get; set; }
            public string CountryNo { get; set; }
            public string EngName { get; set; }
            public string KindClass { get; set; }
        }
    }
}
