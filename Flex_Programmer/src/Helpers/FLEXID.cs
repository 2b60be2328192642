/*
 * Lists IDs 1–9 plus NONE; ALONE and UNKNOWN reuse 1 and 2.
 */
namespace Flex_Programmer.Helpers
{
    public enum FLEXID { NONE = 0, ID1 = 1, ID2 = 2, ID3 = 3, ID4 = 4, ID5 = 5, ID6 = 6, ID7 = 7, ID8 = 8, ID9 = 9, ALONE = 1, UNKNOWN = 2 };
}
