// Stand-in for Jam.Shell's ItemIdList (a shell item identifier list); DuckLow only declares a
// field of this type.
namespace Jam.Shell
{
    public class ItemIdList
    {
    }
}
