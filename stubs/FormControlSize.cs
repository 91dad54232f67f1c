// Stand-in for the form control size attribute of ABP's Bootstrap tag helpers (not served here);
// the plain views here render the inputs at their one size.
using System;

namespace Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

public enum AbpFormControlSize
{
    Small
}

[AttributeUsage(AttributeTargets.Property)]
public class FormControlSizeAttribute(AbpFormControlSize size) : Attribute
{
    public AbpFormControlSize Size { get; } = size;
}
