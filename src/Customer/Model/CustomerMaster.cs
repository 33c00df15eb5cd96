using Telvenor.Model.General;

namespace GalbeLor.Customer.Model;

/// <summary>
/// Customer card.
/// </summary>
public class CustomerMaster : ModelBase
{
}
