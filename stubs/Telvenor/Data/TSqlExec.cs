// Replaces Telvenor.Data.TSqlExec of the Telvenor framework: one SQL command with the entity whose values
// fill its parameters.
namespace Telvenor.Data;

public class TSqlExec
{
    public string Command { get; set; } = "";

    public object? Item { get; set; }
}
