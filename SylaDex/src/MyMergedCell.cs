using DevExpress.XtraGrid.Columns;

namespace SylaDex
{
    /// <summary>
    /// Two cells of one grid column, in rows RowHandle1 and RowHandle2, that MyGridPainter draws
    /// as a single merged cell.
    /// </summary>
    public class MyMergedCell
    {
        private int _RowHandle1;
        private int _RowHandle2;
        private GridColumn _Column1;

        public MyMergedCell(int rowHandle1, int rowHandle2, GridColumn column1)
        {
            _RowHandle1 = rowHandle1;
            _RowHandle2 = rowHandle2;
            _Column1 = column1;
        }

        public int RowHandle1
        {
            get { return _RowHandle1; }
        }

        public int RowHandle2
        {
            get { return _RowHandle2; }
        }

        public GridColumn Column1
        {
            get { return _Column1; }
        }
    }
}
