using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Lorbemex.Provisioning
{
	/// <summary>
	/// The provisioning wizard: lists its steps, shows the data of the current one and runs it on
	/// "Avanti" ("Fine" on the last). A failed step stays on screen with its message.
	/// </summary>
	internal class ProvisioningWizardForm : Form
	{
		private readonly ProvisioningManager manager;
		private readonly List<KeyValuePair<ProvisioningArea, ProvisioningAction>> steps;
		private readonly object[] actionParams;
		private int current;
		private object data;

		private readonly ListBox listSteps = new ListBox();
		private readonly Label labelDescription = new Label();
		private readonly PropertyGrid gridData = new PropertyGrid();
		private readonly Label labelMessage = new Label();
		private readonly Button buttonNext = new Button();
		private readonly Button buttonCancel = new Button();

		public ProvisioningWizardForm(ProvisioningManager manager, List<KeyValuePair<ProvisioningArea, ProvisioningAction>> steps, object[] actionParams)
		{
			this.manager = manager;
			this.steps = steps;
			this.actionParams = actionParams;

			Text = "Configurazione del primo avvio";
			ClientSize = new Size(560, 340);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterScreen;
			listSteps.SetBounds(8, 8, 180, 290);
			labelDescription.SetBounds(196, 8, 356, 40);
			gridData.SetBounds(196, 52, 356, 200);
			gridData.ToolbarVisible = false;
			labelMessage.SetBounds(196, 256, 356, 42);
			labelMessage.ForeColor = Color.Firebrick;
			buttonNext.SetBounds(380, 306, 84, 26);
			buttonNext.Click += new EventHandler(buttonNext_Click);
			buttonCancel.SetBounds(468, 306, 84, 26);
			buttonCancel.Text = "Annulla";
			buttonCancel.DialogResult = DialogResult.Cancel;
			AcceptButton = buttonNext;
			CancelButton = buttonCancel;
			Controls.AddRange(new Control[] { listSteps, labelDescription, gridData, labelMessage, buttonNext, buttonCancel });
			foreach (KeyValuePair<ProvisioningArea, ProvisioningAction> step in steps)
				listSteps.Items.Add(step.Value.Description ?? step.Value.Name);
			ShowStep(0);
		}

		/// <summary>
		/// True once a step has failed, so that cancelling reports an error.
		/// </summary>
		public bool Failed { get; private set; }

		private void ShowStep(int index)
		{
			current = index;
			listSteps.SelectedIndex = index;
			labelDescription.Text = steps[index].Value.Description;
			data = manager.GetActionData(steps[index].Key, steps[index].Value, actionParams);
			gridData.SelectedObject = data;
			gridData.Visible = data != null;
			labelMessage.Text = "";
			buttonNext.Text = index == steps.Count - 1 ? "Fine" : "Avanti >";
		}

		private void buttonNext_Click(object sender, EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			bool executed = manager.ExecuteAction(steps[current].Key, steps[current].Value, data);
			Cursor = Cursors.Default;
			if (!executed)
			{
				Failed = true;
				labelMessage.Text = manager.LastMessage;
			}
			else if (current == steps.Count - 1)
				DialogResult = DialogResult.OK;
			else
				ShowStep(current + 1);
		}
	}
}
