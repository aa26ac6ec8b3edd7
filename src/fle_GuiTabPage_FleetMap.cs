/*
 * The fleet map page of a Motorola trunk in the favorites editor: the size code of each of its
 * eight blocks, one choice a block, laid out and written back like the options page.
 */
namespace BrareVio
{
    class fle_GuiTabPage_FleetMap<T> : fle_GuiTabPage_Options<hpdbFleetMap>
        where T : hpdbTrunk
    {
        public fle_GuiTabPage_FleetMap(T trunk) : base(null, trunk.FleetMap)
        {
        }
    }
}
