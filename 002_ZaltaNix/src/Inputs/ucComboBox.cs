using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace ZaltaNix.Inputs
{
    /// <summary>
    /// ComboBox, amely a listája forrástábláját is tartja (Table), és a kiválasztott elem
    /// adatsorát adja (SelectedDataRow).
    /// </summary>
    [ToolboxItem(true)]
    public class ucComboBox : ComboBox
    {
        private DataTable _table = null;

        /// <summary>
        /// A SetTable-lel átadott tábla (a hívó köti DataSource-ként).
        /// </summary>
        [Browsable(false)]
        public DataTable Table
        {
            get { return _table; }
        }

        public void SetTable(DataTable table)
        {
            _table = table;
        }

        /// <summary>
        /// A kiválasztott elem sora; null, ha nincs kiválasztás, vagy a lista nem táblához kötött.
        /// </summary>
        public DataRow SelectedDataRow()
        {
            DataRowView drv = SelectedItem as DataRowView;
            return drv == null ? null : drv.Row;
        }
    }
}
