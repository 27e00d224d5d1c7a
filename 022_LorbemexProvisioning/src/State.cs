/*
 * Declares an empty abstract base class with a public parameterless constructor.
 */
namespace Lorbemex.Provisioning
{
	public abstract class State
	{
		public State()
		{
		}
	}
}
