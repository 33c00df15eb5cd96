// Replaces Telvenor.Model.General.ModelBase of the Telvenor framework: the base of every mapped row.
namespace Telvenor.Model.General;

public class ModelBase : IDisposable
{
    public long Id { get; set; }

    public Guid Guid { get; set; }

    /// <summary>
    /// A row holds no unmanaged resources; derived rows may override this to release their own.
    /// </summary>
    public virtual void Dispose()
    {
    }
}
