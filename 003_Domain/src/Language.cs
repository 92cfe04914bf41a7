/*
 * Three language options; CN is zero, so it is the default.
 */
namespace Domain
{   
    public enum Language
    {
        CN = 0,
        EN = 1,
        ZH_TW = 2
    }
}
