// Stand-in for the ETS SDK (the host program that loads the add-in), which cannot be had here:
// only the types and members the add-in's code uses.
namespace Knx.Ets.Common.Types.Enumerations
{
    public enum PropType
    {
        PDT_CONTROL,
        PDT_GENERIC_05
    }
}
