/*
 * Two enums classify board content: terrain kinds with fixed integer values, and harbor kinds
 * numbered implicitly from zero.
 */
namespace CatanHelper
{
    public enum Terrain
    {
        Water = 0,
        Desert = 1,
        Forest = 2,
        Fields = 3,
        Hills = 4,
        Mountains = 5,
        Plains = 6,
        Harbor = 7
    }

    public enum Harbor
    {
        None,
        General,
        Wood,
        Wheat,
        Brick,
        Ore,
        Wool
    }
}
