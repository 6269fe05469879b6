// Stand-in for the connection library's ConnectionSucceedEventArgs: the connected service.
using System;
using Microsoft.Xrm.Sdk;

namespace McTools.Xrm.Connection
{
    public class ConnectionSucceedEventArgs : EventArgs
    {
        public ConnectionSucceedEventArgs(IOrganizationService organizationService, ConnectionDetail connectionDetail)
        {
            OrganizationService = organizationService;
            ConnectionDetail = connectionDetail;
        }

        public IOrganizationService OrganizationService { get; private set; }
        public ConnectionDetail ConnectionDetail { get; private set; }
    }
}
