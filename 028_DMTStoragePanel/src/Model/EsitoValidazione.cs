/*
 * One validation message: its severity type and its descriptive text.
 */
namespace DMTStoragePanel.Model
{
    public class EsitoValidazione
    {
        public LogEventType Tipo { get; set; }
        public string Descrizione { get; set; }
    }
}
