// Stand-in for Volo.Abp.Auditing, which no registry here serves: only the interfaces that this
// module's entities implement.
using System;

namespace Volo.Abp.Auditing;

/// <summary>
/// An entity that records when it was created.
/// </summary>
public interface IHasCreationTime
{
    DateTime CreationTime { get; }
}

/// <summary>
/// An entity that may record who created it.
/// </summary>
public interface IMayHaveCreator
{
    Guid? CreatorId { get; }
}
