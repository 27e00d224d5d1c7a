using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MelnoRa.View
{
    /// <summary>
    /// Navigazione fra le pagine di una ricerca sull'hub: pagina precedente e successiva, con la
    /// pagina corrente (da 0) e il totale dei documenti.
    /// </summary>
    public class PagingControl : XtraUserControl
    {
        private readonly SimpleButton _buttonPrecedente = new SimpleButton { Text = "<", Dock = DockStyle.Left, Width = 32 };
        private readonly SimpleButton _buttonSuccessiva = new SimpleButton { Text = ">", Dock = DockStyle.Right, Width = 32 };
        private readonly LabelControl _labelPagina = new LabelControl { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };
        private int _totalPages = 1;

        public PagingControl()
        {
            Height = 26;
            Controls.Add(_labelPagina);
            Controls.Add(_buttonPrecedente);
            Controls.Add(_buttonSuccessiva);
            _buttonPrecedente.Click += (s, e) => Vai(CurrentPage - 1);
            _buttonSuccessiva.Click += (s, e) => Vai(CurrentPage + 1);
            InitItems(0, 1, 0);
        }

        /// <summary>
        /// L'utente ha scelto un'altra pagina: CurrentPage è già quella nuova.
        /// </summary>
        public event EventHandler PageChanged;

        public int CurrentPage { get; set; }

        /// <summary>
        /// Mostra la pagina corrente sul totale e abilita le frecce che portano a una pagina che c'è.
        /// </summary>
        public void InitItems(int currentPage, int totalPages, long totalElements)
        {
            CurrentPage = currentPage;
            _totalPages = Math.Max(totalPages, 1);
            _labelPagina.Text = string.Format("Pagina {0} di {1} - {2} documenti", currentPage + 1, _totalPages, totalElements);
            _buttonPrecedente.Enabled = currentPage > 0;
            _buttonSuccessiva.Enabled = currentPage + 1 < _totalPages;
        }

        private void Vai(int pagina)
        {
            if (pagina < 0 || pagina >= _totalPages) return;
            CurrentPage = pagina;
            PageChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
