// Stand-in for the drawing program's core: the interface of the name services its structure resolver loads.
namespace CALSARIX.Draw.StructureResolver.Interfaces.ChemTextService
{
    public interface iChemTextService
    {
        bool AllowAvailabilityLookup();
        bool AllowManualAvailabilityLookup();
        bool CreateDictionaryEntry();
        /// <summary>[0] structure, [1] source, [2] type of the text.</summary>
        string[] NameLookup(string ChemText, string ChemTextType, string Token);
        /// <summary>[0] "Good Service" or "No Service", [1] the reason.</summary>
        string[] PollService(string Token);
    }
}
