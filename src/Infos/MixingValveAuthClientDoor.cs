/*
 * A numbered door belonging to one client through ClientId and the Client navigation; it sits
 * between the client and its cards. Cards reference it by DoorId, and the door repository's lookup
 * takes a client id plus a door number.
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
/// 客户端-门
/// </summary>
public class MixingValveAuthClientDoor : FullAuditedAggregateRoot<Guid>, IMultiTenant
{
    /// <summary>
    /// 租户ID
    /// </summary>
    public Guid? TenantId { get; protected set; }

    /// <summary>
    /// 客户端ID
    /// </summary>
    public Guid ClientId { get; protected set; }

    /// <summary>
    /// 客户端
    /// </summary>
    [ForeignKey(nameof(ClientId))]
    public MixingValveAuthClient Client { get; set; }

    /// <summary>
    /// 序号
    /// </summary>
    [Required]
    public byte Num { get; set; }

    /// <summary>
    /// 名称
    /// </summary>
    [MaxLength(MixingValveAuthDbProperties.MaxLength_Name)]
    [Required]
    public string Name { get; set; }

    /// <summary>
    /// 排序号
    /// </summary>
    public int OrderNum { get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    [MaxLength(MixingValveAuthDbProperties.MaxLength_Text)]
    public string Remark { get; set; }

    /// <summary>
    /// Argument-free constructor for persistence materialization.
    /// </summary>
    protected MixingValveAuthClientDoor()
    {
    }

    /// <summary>
    /// As with cards, clientId and client are stored independently with no check that they match.
    /// Num is a byte, so door numbers range from 0 to 255.
    /// </summary>
    public MixingValveAuthClientDoor(Guid id, Guid? tenantId, Guid clientId, MixingValveAuthClient client, byte num, int orderNum, [NotNull] string name, string remark)
        : base(id)
    {
        TenantId = tenantId;
        ClientId = clientId;
        Client = client;
        Num = num;
        OrderNum = orderNum;
        Name = name;
        Remark = remark;
    }
}
