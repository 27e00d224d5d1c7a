using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Enterprise.Tests;
using TustenaCRMUI.Controls;
using TustenaCRMUI.Model;
using Xunit;

// Le classi di questo progetto usano lo stesso catalogo e lo stesso thread dell'interfaccia.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TustenaCRMUI.Tests
{
    /// <summary>
    /// "Configura" sui dati di TustenaCRMUITests (l'azienda A), più una seconda azienda B con la sua
    /// filiale e il suo mastro dei clienti.
    /// </summary>
    public class ConfiguraAziendeTests
    {
        const int A = 3501, B = 3511;

        public ConfiguraAziendeTests()
        {
            new TustenaCRMUITests();
            TestDatabase.Execute(@"DELETE FROM Anagrafica WHERE IDAnagrafica = @b; DELETE FROM Azienda WHERE IDAzienda = @b; DELETE FROM AttivitaAzienda WHERE IDAzienda = @b;
                DELETE FROM Filiale WHERE IDFiliale = @b; DELETE FROM Esercizio WHERE IDAzienda = @b; DELETE FROM PianoDeiConti WHERE IDPianoDeiConti = @b; DELETE FROM ElementoPDC WHERE IDPianoDeiConti = @b;
                INSERT INTO Anagrafica (IDAnagrafica, Anagrafica) VALUES (@b, 'Seterie Comasche Srl');
                INSERT INTO Azienda (IDAzienda, IDAnagrafica) VALUES (@b, @b);
                INSERT INTO AttivitaAzienda (IDAttivitaAzienda, IDAzienda, AttivitaAzienda) VALUES (@b, @b, 'Commercio');
                INSERT INTO Filiale (IDFiliale, DataUltimaVariazione, Filiale, IDAttivitaAzienda, IDUtenteUltimaVariazione, VirtualDelete) VALUES (@b, GETDATE(), 'Lecco', @b, 1, 0);
                INSERT INTO UtentePerFiliale (IDUtente, IDFiliale) VALUES (@a, @b);
                INSERT INTO Esercizio (IDEsercizio, IDAzienda, IDTipoEsercizio) VALUES (@b, @b, 1);
                INSERT INTO PianoDeiConti (IDPianoDeiConti, IDEsercizio, TipoPDC) VALUES (@b, @b, 1);
                INSERT INTO ElementoPDC (IDElementoPDC, IDPianoDeiConti, IDTipoConto, CodificaCompleta, ElementoPDC) VALUES (@b, @b, 6, '04.02', 'Clienti esteri');
                INSERT INTO GT_ConfigurazioneAzienda (IDAzienda, IDListino, IDFiliale, IDMagazzino, IDSezionalePreventivo, IDSezionaleOrdine, ElementoPDC, ImportAttivo)
                    VALUES (@a, 0, @a, @a, @a + 1, @a, '04.01', 0), (@b, 0, @b, 0, 0, 0, '04.02', 0)", "@a", A, "@b", B);
        }

        static void Configura(Action<ConfiguraDocumentiForm> azione) => typeof(TustenaCRMUITests).GetMethod("ConForm", BindingFlags.NonPublic | BindingFlags.Static)
            .MakeGenericMethod(typeof(ConfiguraDocumentiForm)).Invoke(null, new object[] { (Func<ConfiguraDocumentiForm>)(() => new ConfiguraDocumentiForm()), azione });

        static T Campo<T>(object o, string nome) => (T)o.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);

        [Fact]
        public void Configura_TipiDiDocumentoDelCatalogo()
        {
            Configura(form =>
            {
                var tipi = Campo<IList<TipoOggettoDocumento>>(form, "_ElencoDocumentiTipi");
                Assert.Contains(tipi, t => t.IDTipoOggetto == 107 && t.Oggetto == "Fattura immediata");
                Assert.DoesNotContain(tipi, t => t.IDTipoOggetto == 87);
                Assert.Equal(tipi.Count, Campo<SelezioneAziendaControl>(form, "selezioneAziendaControl").DataSource.First().DocumentiConfig.Count);
            });
        }

        [Fact]
        public void Configura_DueAziende_OgnunaSalvataConLeSueImpostazioni()
        {
            Configura(form =>
            {
                var selezione = Campo<SelezioneAziendaControl>(form, "selezioneAziendaControl");
                Campo<DevExpress.XtraLayout.TabbedControlGroup>(form, "tabbedControlGroup").SelectedTabPageIndex = 1;
                foreach (var azienda in selezione.DataSource)
                    Campo<DevExpress.XtraEditors.LookUpEdit>(selezione, "lookUpEditAziende").EditValue = azienda;
                form.ValidateChildren();
                Campo<Button>(form, "simpleButtonOk").PerformClick();
            });
            foreach (var azienda in new[] { new object[] { A, "04.01" }, new object[] { B, "04.02" } })
                Assert.Equal(azienda, new[] { TestDatabase.Execute("SELECT IDFiliale FROM GT_ConfigurazioneAzienda WHERE IDAzienda = @a", "@a", azienda[0]),
                    TestDatabase.Execute("SELECT ElementoPDC FROM GT_ConfigurazioneAzienda WHERE IDAzienda = @a", "@a", azienda[0]) });
        }
    }
}
