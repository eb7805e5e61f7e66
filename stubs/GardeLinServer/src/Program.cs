// Stand-in for the product's back-end server, which can't be had here (see the README).
namespace GardeLin.StandIn
{
    public static class Program
    {
        public static void Main(string[] args)
        {
        }
    }
}
