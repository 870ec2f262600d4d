// Replacement of DevExpress's Data.Filtering (not available here): criteria carried as a DataView RowFilter expression.
namespace DevExpress.Data.Filtering
{
    public class CriteriaOperator
    {
        internal string Expression { get; }

        CriteriaOperator(string expression) { Expression = expression; }

        public static CriteriaOperator Parse(string criteria, params object[] parameters)
        {
            string s = criteria ?? "";
            // The criteria language's "!=" and "?" placeholders become RowFilter's "<>" and literals.
            s = s.Replace("!=", "<>");
            if (parameters != null)
                foreach (object p in parameters)
                {
                    int i = s.IndexOf('?');
                    if (i < 0) break;
                    string lit = p is string str ? "'" + str.Replace("'", "''") + "'" : System.Convert.ToString(p, System.Globalization.CultureInfo.InvariantCulture);
                    s = s.Substring(0, i) + lit + s.Substring(i + 1);
                }
            return new CriteriaOperator(s);
        }

        internal static string ToRowFilter(CriteriaOperator criteria) => criteria?.Expression ?? "";
        public override string ToString() => Expression;
    }
}
