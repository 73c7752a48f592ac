/*
 * Carries the authorized layout attribute on _Imports, whose Execute method has an empty body.
 */
using Pelmerel.Connect.Service.Layout;
using Microsoft.AspNetCore.Components;

namespace Pelmerel.Connect.Service.Pages.Authorized
{
    [Layout(typeof(AuthorizedLayout))]
    public class _Imports
    {
        protected void Execute()
        {
            
        }
    }
}
