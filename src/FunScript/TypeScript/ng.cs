namespace FunScript.TypeScript.ng
{
    /// <summary>
    /// A JavaScript promise that angular hands to the caller; reached only through the bindings.
    /// </summary>
    public interface IPromise<T>
    {
    }

    /// <summary>
    /// A deferred object of angular's $q; its promise is read and set through the bindings.
    /// </summary>
    public interface IDeferred<T>
    {
    }

    /// <summary>
    /// The argument that angular's $http hands to a callback: data, status, headers and config.
    /// </summary>
    public interface IHttpPromiseCallbackArg<T>
    {
    }

    /// <summary>
    /// The configuration object of an HTTP request.
    /// </summary>
    public interface IRequestConfig
    {
    }
}
