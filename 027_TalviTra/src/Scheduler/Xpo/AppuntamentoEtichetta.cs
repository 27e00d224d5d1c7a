/*
 * Maps an appointment label through XPO, with an int key the caller assigns, a name, a system flag
 * and a colour stored as an ARGB int. Immagine turns that colour into a small swatch for display.
 */
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;

using DevExpress.Xpo;

namespace TalviTra.Scheduler.Xpo
{
    /// <summary>
    /// With optimistic locking, XPO rejects an update when the row changed after it was loaded.
    /// </summary>
    [OptimisticLocking(true)]
    public class AppuntamentoEtichetta : XPBaseObject
    {
        public AppuntamentoEtichetta() : base() { }
        public AppuntamentoEtichetta(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        [Key(AutoGenerate = false)]
        public int IDAppuntamentoEtichetta
        {
            get { return GetPropertyValue<int>("IDAppuntamentoEtichetta"); }
            set { SetPropertyValue<int>("IDAppuntamentoEtichetta", value); }
        }

        /// <summary>
        /// Persistent maps this property to the column AppuntamentoEtichetta, not to its own name.
        /// </summary>
        [DbType("nvarchar(50)"),
        Persistent("AppuntamentoEtichetta")]
        public string TipoAppuntamentoEtichetta
        {
            get { return GetPropertyValue<string>("TipoAppuntamentoEtichetta"); }
            set { SetPropertyValue<string>("TipoAppuntamentoEtichetta", value); }
        }

        public bool Sistema
        {
            get { return GetPropertyValue<bool>("Sistema"); }
            set { SetPropertyValue<bool>("Sistema", value); }
        }

        public int Colore
        {
            get { return GetPropertyValue<int>("Colore"); }
            set { SetPropertyValue<int>("Colore", value); }
        }

        /// <summary>
        /// Not stored; each read builds a new 20 by 10 bitmap that the caller owns.
        /// </summary>
        [NonPersistent]
        public Image Immagine
        {
            get
            {
                Bitmap bitmap = new Bitmap(20, 10);
                // Despite the names, row runs along the width (x) and col along the height (y).
                // Edge pixels are set to black and the rest to Color.FromArgb(Colore), which
                // includes the alpha bits, so -65536 gives opaque red.
                for (int row = 0; row < bitmap.Width; row++)
                {
                    for (int col = 0; col < bitmap.Height; col++)
                    {
                        if (row == 0 || col == 0 || row == bitmap.Width - 1 || col == bitmap.Height - 1)
                        {
                            bitmap.SetPixel(row, col, System.Drawing.Color.Black);
                        }
                        else
                        {
                            bitmap.SetPixel(row, col, Color.FromArgb(this.Colore));
                        }
                    }
                }
                return bitmap;
            }
        }
    }
}
