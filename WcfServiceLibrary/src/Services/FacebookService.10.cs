namespace WcfServiceLibrary.Services
{
    internal partial class FacebookService : IService
    {
    }
}
