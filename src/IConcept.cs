/*
 * Extends IEntity so that a type also exposes a read-only Name beside its IEN.
 */
namespace BMS.VistaIntegration.Data
{
	public interface IConcept : IEntity
	{
		string Name { get; }
	}
}
