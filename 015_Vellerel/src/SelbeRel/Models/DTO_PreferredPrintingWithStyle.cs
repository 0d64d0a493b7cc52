/*
 * Pairs a GrpId with a style code string; StyleCode starts null.
 */
#pragma warning disable 

namespace SelbeRel.Models
{
	public class DTO_PreferredPrintingWithStyle
	{
        public int GrpId;
        public string StyleCode;
    }
}
