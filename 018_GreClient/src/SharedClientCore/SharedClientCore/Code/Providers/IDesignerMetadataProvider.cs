/*
 * Declares a provider that returns designer card metadata as one DTO.
 */
using Vellerel.Unification.Models.Event;

namespace SharedClientCore.SharedClientCore.Code.Providers
{
	public interface IDesignerMetadataProvider
	{
		DTO_CardMetadataInfo GetDesignerMetadata();
	}
}
