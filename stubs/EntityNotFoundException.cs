// Stand-in for the not-found exception of ABP's domain package (not served here); the program
// answers it with 404.
using System;

namespace Volo.Abp.Domain.Entities;

public class EntityNotFoundException(Type entityType, object id)
    : Exception($"There is no {entityType.Name} with the id {id}.");
