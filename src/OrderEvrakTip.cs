/*
 * Maps TblOrderEvrakTip rows with a required Kodu of up to 50 characters and a required Aciklama
 * of up to 250.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Telvenor.Model.General;

namespace GalbeLor.Order;

[Table("TblOrderEvrakTip")]
public class OrderEvrakTip : ModelBase
{
    [Required]
    [StringLength(50)]
    public string Kodu { get; set; }

    [Required]
    [StringLength(250)]
    public string Aciklama { get; set; }
}
