/*
 * Declares a void callback type taking one SearchHost argument.
 */
namespace Domain
{
    public delegate void SearchHostResultHandler(SearchHost host);
}
