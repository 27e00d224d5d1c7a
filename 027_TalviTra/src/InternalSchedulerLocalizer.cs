/*
 * Installs a scheduler localizer that reports its language as Italian but returns the base class's
 * text for every string identifier.
 */
namespace TalviTra
{

	using DevExpress.XtraScheduler.Localization;

	internal class InternalSchedulerLocalizer : SchedulerLocalizer
	{
		public static void Init()
		{
			// Sets the shared static Active localizer, so only string lookups made after Init see
			// this instance.
			SchedulerLocalizer.Active = new InternalSchedulerLocalizer();
		}

		public override string GetLocalizedString(SchedulerStringId id)
		{
			return base.GetLocalizedString(id);
		}

		public override string Language
		{
			get
			{
				return "Italian";
			}
		}
	}
}
