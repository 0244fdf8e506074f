/*
 * One holding record of the text export, whose ToString produces its pipe-delimited data line.
 */
namespace BRITEREX.Menu.Manage.PositionTextExport
{
    public class PositionExportEntity
    {
        public string IsinCode { get; set; }

        public double HoldingAmount { get; set; }

        public string IssueCountry { get; set; }

        public string CountryNo { get; set; }

        public string EngName { get; set; }

        public string KindClass { get; set; }

        public int InterCode { get; set; }
        public int StockType { get; set; }
        public string PositionType { get; set; }

        public override string ToString()
        {
            // Starts with record type 1 and ends with a trailing pipe; the amount has four
            // decimals in the current culture, e.g. 1500 becomes 1500.0000. InterCode, StockType
            // and PositionType are not written.
            return "1|" + IsinCode + "|" + HoldingAmount.ToString("f4") + "|" + IssueCountry + "|" + CountryNo +
                   "|" + EngName + "|" + KindClass + "|";
        }
    }
}
