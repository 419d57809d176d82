/*
 * Requires only a readable IEN. The classes here that implement it also add public setters.
 */
namespace BMS.VistaIntegration.Data
{
	public interface IEntity
	{
		string IEN { get; }
	}
}
