/*
 * Line kinds for a HostItem, stored as an int in Status.
 */
namespace hostool
{
	public enum HostStatus
    {
		Enable=1,
		Disable=2,
		Comment=3
    }
}
