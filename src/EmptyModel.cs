/*
 * Declares an empty public class with no members or behavior.
 */
namespace LanbeNix
{
    public class EmptyModel
    {
    }
}
