/*
 * Holds the name, code and remark entered when creating a stretch client, with each Display name
 * giving that field's label key.
 */
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Ics.ZalveRel.Web.Pages.ZalveRel.Datas.PHCStretchClient.ViewModels
{
    public class CreatePHCStretchClientViewModel  
    {
        [Display(Name = "PHCStretchClientName")]
        public string Name { get; set; } 
        [Display(Name = "PHCStretchClientCode")]
        public string Code { get; set; } 
        [Display(Name = "PHCStretchClientRemark")]
        public string Remark { get; set; } 
    }
}
