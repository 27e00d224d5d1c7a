/*
 * Describes one control that a dashboard can show: its position, type name, description, and
 * active and enabled flags. The type name is resolved lazily to a Type with Type.GetType and
 * cached. Names under the old DMT namespace are mapped to OBRAZO first. controlType,
 * controlFullTypeName and description are marked NonSerialized, so binary serialization carries
 * only position, isActive and enabled. The type converter handles conversion at design time.
 */
using System;
using System.Windows;
using System.ComponentModel;

namespace Lorbemex.OBRAZO.UI
{
	/// <summary>
	/// Summary description for DashboardAvailableControl.
	/// </summary>
	[Serializable]
	[DesignTimeVisible(false)]
	[TypeConverter(typeof(DashboardAvailableControlConverter))]
	public class DashboardAvailableControl
	{
		#region Private Fields.
		private int position;
		[NonSerialized]
		private Type controlType;
		private bool isActive = true;
		[NonSerialized]
		private string controlFullTypeName = string.Empty;
		[NonSerialized]
		private string description = string.Empty;
		private bool enabled = true;
		#endregion
		#region Constructor.
		public DashboardAvailableControl()
		{}

		/// <summary>
		/// Assigns the fields directly and skips the property setters, so an empty or unknown type
		/// name is not rejected here. It only shows up as a null ControlType.
		/// </summary>
		public DashboardAvailableControl(int position, string controlFullTypeName, string description, bool isActive)
		{
			this.position = position;
			this.controlFullTypeName = controlFullTypeName;
			this.description = description;
			this.isActive = isActive;
		}
		#endregion
		/// <summary>
		/// List controls that display items through ToString show the description.
		/// </summary>
		public override string ToString()
		{
			return this.description;
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string ControlFullTypeName
		{
			get {return this.controlFullTypeName;}
			set
			{
				// Only an exactly empty string is rejected here. A null value throws below.
				if (value == string.Empty)
					throw new Exception("ControlFullTypeName cannot be empty.");
				// The type must resolve through Type.GetType, so types outside this assembly or
				// mscorlib need an assembly-qualified name. Names saved under the old
				// Lorbemex.DMT.UI namespace resolve to the same class in Lorbemex.OBRAZO.UI.
				this.controlType = Type.GetType(value.Replace("Lorbemex.DMT.UI.", "Lorbemex.OBRAZO.UI."));
				if (this.ControlType == null)
					throw new Exception("ControlFullTypeName not found.");
				this.controlFullTypeName = value;
			}
		}

		/// <summary>
		/// Resolves the type on first read and caches it. If resolution fails it returns null and
		/// tries again on every later read. An empty name returns null without a lookup.
		/// </summary>
		public Type ControlType
		{
			get
			{
				if ((this.controlType == null) && (this.controlFullTypeName != string.Empty))
					this.controlType = Type.GetType(this.controlFullTypeName.Replace("Lorbemex.DMT.UI.", "Lorbemex.OBRAZO.UI."));
				return this.controlType;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string Description
		{
			get {return this.description;}
			set
			{
				// Only an exactly empty string is rejected, so null is accepted.
				if (value == string.Empty)
					throw new Exception("Description cannot be empty.");
				this.description = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public bool Enabled
		{
			get { return this.enabled; }
			set { this.enabled = value; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public int Position
		{
			get{return this.position;}
			set
			{
				this.position = value;
			}
		}
	}
}
