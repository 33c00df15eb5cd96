// Replaces Telvenor.Exceptions.TelvenorHataKod of the Telvenor framework: the base of each module's
// error codes.
namespace Telvenor.Exceptions;

public class TelvenorHataKod
{
    public const int NotEmty = 1000;
}
