// Stand-in for the device contract's Profile, which callers hand this library; only the member it reads.
namespace Contract.Common
{
    public class Profile
    {
        public string Name { get; set; }
    }
}
