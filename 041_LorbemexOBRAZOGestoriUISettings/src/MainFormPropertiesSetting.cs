using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Lorbemex.OBRAZO.Gestori.UISettings
{
    /// <summary>
    /// Posizione, dimensioni, stato e skin della finestra principale, salvati come XML.
    /// </summary>
    public class MainFormPropertiesSetting : ISetting
    {
        /// <summary>I dati salvati; null finché nulla è stato letto o impostato.</summary>
        public class MainFormProperties
        {
            public Point Location;
            public Size Size;
            public FormWindowState WindowState;
            public string SkinName;
        }

        private static readonly XmlSerializer serializer = new XmlSerializer(typeof(MainFormProperties));

        private MainFormProperties formData;

        public void Load(string settingValue)
        {
            using (StringReader reader = new StringReader(settingValue))
                formData = (MainFormProperties)serializer.Deserialize(reader);
        }

        public string Save()
        {
            if (formData == null)
                return null;
            using (StringWriter writer = new StringWriter())
            {
                serializer.Serialize(writer, formData);
                return writer.ToString();
            }
        }

        /// <summary>
        /// Da una finestra massimizzata o ridotta a icona si salvano i limiti della finestra normale,
        /// così che torni alle sue dimensioni quando viene ripristinata.
        /// </summary>
        public void SetValue(object settingValue)
        {
            Form form = settingValue as Form;
            if (form == null)
                return;
            Rectangle limiti = form.WindowState == FormWindowState.Normal ? form.Bounds : form.RestoreBounds;
            formData = new MainFormProperties { Location = limiti.Location, Size = limiti.Size, WindowState = form.WindowState };
            IMainForm mainForm = form as IMainForm;
            if (mainForm != null)
                formData.SkinName = mainForm.SkinName;
        }

        /// <summary>
        /// Senza dati salvati la finestra resta com'è.
        /// </summary>
        public void GetValue(Form form)
        {
            if (formData == null)
                return;
            form.SuspendLayout();
            form.StartPosition = FormStartPosition.Manual;
            form.Location = formData.Location;
            form.Size = formData.Size;
            form.WindowState = formData.WindowState;
            form.ResumeLayout(false);
            IMainForm mainForm = form as IMainForm;
            if (mainForm != null && !string.IsNullOrEmpty(formData.SkinName))
                mainForm.SkinName = formData.SkinName;
        }
    }
}
