/*
 * Three-state enumeration valued 0, 1 and 2 in declaration order; reordering members changes these
 * values.
 */
namespace Opus4000DAL.Model
{
    public enum RendelesStatuszEnum
    {
        ATTOLTVE,
        ROGZITES,
        LEZARVA
    }
}
