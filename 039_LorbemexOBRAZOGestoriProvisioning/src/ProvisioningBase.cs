using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Xml.Linq;
using System.Xml.Serialization;
using Lorbemex.LorvaRex.Provisioning;

namespace Lorbemex.OBRAZO.Gestori.Provisioning
{
    /// <summary>
    /// Provisioning di primo avvio: i lavori in Jobs, con i loro step, eseguiti in ordine da
    /// ExecuteAsync. Save salva lo stato degli step nel documento passato a OnSave e, nel file
    /// FileNameProvisioningInfo comune alla macchina, il ProvisioningInfo della suite (data e
    /// macchina) nel formato che leggono anche il menu COM e TalviTra.
    /// </summary>
    public abstract class ProvisioningBase
    {
        protected ProvisioningBase()
        {
            Jobs = new LinkedList<JobBase>();
            StepsDictionary = new Dictionary<string, StepBase>();
        }

        public LinkedList<JobBase> Jobs { get; private set; }

        /// <summary>Gli step di tutti i lavori per nome; riempito da Init.</summary>
        public IDictionary<string, StepBase> StepsDictionary { get; private set; }

        public Status Status { get; set; }

        protected abstract string FileNameProvisioningInfo { get; }

        protected abstract void OnSave(XDocument document);

        protected abstract XDocument OnLoad();

        /// <summary>
        /// Va chiamato dopo aver accodato i lavori. Senza lavori il provisioning è concluso; se esiste
        /// un salvataggio precedente, ogni step ne riprende lo stato.
        /// </summary>
        public virtual void Init()
        {
            StepsDictionary.Clear();
            foreach (var step in Jobs.SelectMany(j => j.Steps))
                StepsDictionary[step.Name] = step;

            if (Jobs.Count == 0 && Status == Status.Unspecified)
                Status = Status.Completed;

            if (!File.Exists(FileNameProvisioningInfo))
                return;
            XDocument document;
            try
            {
                document = OnLoad();
            }
            catch (IOException)
            {
                // Il file dello stato è per utente: un altro utente della macchina non lo ha.
                return;
            }
            foreach (var elemento in document.Root.Elements("Step"))
            {
                StepBase step;
                Status stato;
                if (StepsDictionary.TryGetValue((string)elemento.Attribute("Name") ?? string.Empty, out step) && Enum.TryParse((string)elemento.Attribute("Status"), out stato))
                    step.Status = stato;
            }
        }

        /// <summary>
        /// Esegue gli step in ordine e, dopo ciascuno, chiama reportProgress con il nome dello step e
        /// l'esito (Success, Error o NoAction); un'eccezione di uno step ne fa un Error. Restituisce
        /// Success o Error; lo Status resta Completed o Error.
        /// </summary>
        public async Task<Status> ExecuteAsync(Action<string, Status> reportProgress)
        {
            Status = Status.InProgress;
            bool errore = false;
            foreach (var job in Jobs)
                foreach (var step in job.Steps)
                {
                    Status esito;
                    try
                    {
                        esito = await step.ExecuteAsync();
                    }
                    catch (Exception)
                    {
                        esito = Status.Error;
                    }
                    step.Status = esito;
                    errore |= esito == Status.Error;
                    reportProgress?.Invoke(step.Name, esito == Status.Error ? Status.Error : esito == Status.Skipped ? Status.NoAction : Status.Success);
                }
            Status = errore ? Status.Error : Status.Completed;
            return errore ? Status.Error : Status.Success;
        }

        public void Save()
        {
            OnSave(new XDocument(new XElement("Provisioning", new XAttribute("Status", Status),
                StepsDictionary.Values.Select(s => new XElement("Step", new XAttribute("Name", s.Name), new XAttribute("Status", s.Status))))));
            var info = new OBRAZOProvisioningInfo();
            info.Initialize();
            // Lo spazio dei nomi è quello che il serializzatore della suite dà al prodotto del tipo.
            var prodotto = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(info.GetType().Assembly, typeof(AssemblyProductAttribute))).Product;
            using (var file = new FileStream(FileNameProvisioningInfo, FileMode.Create, FileAccess.Write))
                new XmlSerializer(info.GetType(), "http://www.provisioning.example/ProvisioningSystem/" + prodotto).Serialize(file, info);
        }
    }
}
