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
        /// A kötött lista változása után is a forrás aktuális eleme marad kiválasztva, ahogy a
        /// WinForms ComboBox-ban (a Mono-é ilyenkor elejti a kiválasztást).
        /// </summary>
        protected override void SetItemsCore(System.Collections.IList value)
        {
            base.SetItemsCore(value);
            if (SelectedIndex < 0 && DataManager != null && DataManager.Position < Items.Count) SelectedIndex = DataManager.Position;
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
