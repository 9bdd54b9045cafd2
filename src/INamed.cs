/*
 * Declares a contract for types that expose a readable string Name.
 */
namespace App
{
	public interface INamed
	{
		string Name
		{
			get;
		}
	}
}
