/*
 * Declares a class that has no fields, properties or methods.
 */
namespace TalleRia
{
    public class pozycjaCennika
    {
    }
}
