/*
 * Three mounting choices: in ground, surface mount, or none.
 */
namespace PlayDesignerData
{
    public enum ActiveMountEnum
    {
        In_Ground,
        Surface_Mount,
        None
    }
}
