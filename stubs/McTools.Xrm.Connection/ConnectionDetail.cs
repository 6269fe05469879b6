// Stand-in for the connection library's ConnectionDetail: the organization to connect to.
namespace McTools.Xrm.Connection
{
    public class ConnectionDetail
    {
        public string ConnectionName { get; set; }
        public string OrganizationServiceUrl { get; set; }
    }
}
