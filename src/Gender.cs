/*
 * Defines the two-value gender enumeration stored on each person record.
 */
namespace PaginationDemo
{
    public enum Gender
    {
        Male,
        Female
    }
}
