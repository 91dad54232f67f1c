using System;

namespace Zalvotia.Ics.ZalveRel.Datas;

/// <summary>
/// A client whose piles are tensioned; tensioning records name it by Id, the create form by Code.
/// </summary>
public class PHCStretchClient
{
    public Guid Id { get; set; }
    public string Name { get; set; }
    public string Code { get; set; }
    public string Remark { get; set; }
}
