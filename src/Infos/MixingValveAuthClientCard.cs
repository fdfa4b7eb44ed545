/*
 * A card authorized on one client door, linked through DoorId and its Door navigation, and
 * carrying a code, name and remark. Like the client and the door, it is tenant-scoped and fully
 * audited. MaxLength caps the code at 64 characters and the name at 256.
 */
using JetBrains.Annotations;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Volo.Abp;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.MixingValveAuth.Infos;

/// <summary>
/// 客户端-门-卡-授权
/// </summary>
public class MixingValveAuthClientCard : FullAuditedAggregateRoot<Guid>, IMultiTenant
{
    /// <summary>
    /// 租户ID
    /// </summary>
    public Guid? TenantId { get; protected set; }

    /// <summary>
    /// 门ID
    /// </summary>
    public Guid DoorId { get; protected set; }

    /// <summary>
    /// 门
    /// </summary>
    [ForeignKey(nameof(DoorId))]
    public MixingValveAuthClientDoor Door { get; set; }

    /// <summary>
    /// 编号
    /// </summary>
    [MaxLength(MixingValveAuthDbProperties.MaxLength_Code)]
    [Required]
    public string Code { get; set; }

    /// <summary>
    /// 名称
    /// </summary>
    [MaxLength(MixingValveAuthDbProperties.MaxLength_Name)]
    [Required]
    public string Name { get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    [MaxLength(MixingValveAuthDbProperties.MaxLength_Text)]
    public string Remark { get; set; }

    /// <summary>
    /// Argument-free constructor for persistence materialization.
    /// </summary>
    protected MixingValveAuthClientCard()
    {
    }

    /// <summary>
    /// Both doorId and door are stored as given, and nothing checks that door.Id equals doorId, so
    /// callers must keep the two consistent.
    /// </summary>
    public MixingValveAuthClientCard(Guid id, Guid? tenantId, Guid doorId, MixingValveAuthClientDoor door, [NotNull] string code, [NotNull] string name, string remark)
        : base(id)
    {
        TenantId = tenantId;
        DoorId = doorId;
        Door = door;
        Code = code;
        Name = name;
        Remark = remark;
    }
}
