// Stand-in for the MiniJSON library: WebAPI.cs imports the namespace but uses nothing in it.
namespace MiniJSON
{
}
