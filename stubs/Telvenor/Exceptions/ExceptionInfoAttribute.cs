// Replaces Telvenor.Exceptions.ExceptionInfoAttribute of the Telvenor framework: the HTTP status an
// error code maps to.
using System.Net;

namespace Telvenor.Exceptions;

[AttributeUsage(AttributeTargets.Field)]
public class ExceptionInfoAttribute : Attribute
{
    public ExceptionInfoAttribute(HttpStatusCode statusCode)
    {
        StatusCode = statusCode;
    }

    public HttpStatusCode StatusCode { get; }
}
