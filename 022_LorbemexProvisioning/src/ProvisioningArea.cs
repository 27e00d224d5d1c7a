namespace Lorbemex.Provisioning
{
	/// <summary>
	/// A group of actions; areas run in Position order, and so do the actions of each area.
	/// </summary>
	public class ProvisioningArea
	{
		private readonly ProvisioningActionCollection actions = new ProvisioningActionCollection();

		public ProvisioningArea()
		{
		}

		public ProvisioningArea(string name, int position)
		{
			Name = name;
			Position = position;
		}

		public string Name { get; set; }

		public int Position { get; set; }

		public ProvisioningActionCollection Actions
		{
			get { return actions; }
		}
	}
}
