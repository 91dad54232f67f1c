/*
 * Carries the same name, code and remark fields as the create model, for the edit form, and sets
 * no validation attributes on them.
 */
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Ics.ZalveRel.Web.Pages.ZalveRel.Datas.PHCStretchClient.ViewModels
{
    public class EditPHCStretchClientViewModel  
    {
        [Display(Name = "PHCStretchClientName")]
        public string Name { get; set; } 
        [Display(Name = "PHCStretchClientCode")]
        public string Code { get; set; } 
        [Display(Name = "PHCStretchClientRemark")]
        public string Remark { get; set; } 
    }
}
