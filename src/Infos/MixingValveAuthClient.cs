/*
 * A client sits at the top of the client, door and card hierarchy and holds a code, name, remark,
 * sort order and version. It is tenant-scoped, and through FullAuditedAggregateRoot it is audited
 * and soft-deletable. Doors point back to it by ClientId.
 */
using JetBrains.Annotations;
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.MixingValveAuth.Infos;

/// <summary>
/// 客户端
/// </summary>
public class MixingValveAuthClient : FullAuditedAggregateRoot<Guid>, IMultiTenant
{
    /// <summary>
    /// 租户ID
    /// </summary>
    public Guid? TenantId { get; protected set; }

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
    /// 排序号
    /// </summary>
    public int OrderNum { get; set; }

    /// <summary>
    /// 版本号
    /// </summary>
    public uint Version { get; set; }

    /// <summary>
    /// Argument-free constructor for persistence materialization; GetDefault also builds its
    /// instance through it.
    /// </summary>
    protected MixingValveAuthClient()
    {
    }

    /// <summary>
    /// The [NotNull] marks are JetBrains annotations only, so the values are stored unchecked;
    /// version defaults to 0 when omitted.
    /// </summary>
    public MixingValveAuthClient(Guid id, Guid? tenantId, [NotNull] string code, [NotNull] string name, int orderNum, string remark, uint version = 0)
        : base(id)
    {
        TenantId = tenantId;
        Code = code;
        Name = name;
        OrderNum = orderNum;
        Remark = remark;
        Version = version;
    }

    /// <summary>
    /// 实例化（默认值）
    /// </summary>
    /// <param name="code"></param>
    /// <returns></returns>
    public static MixingValveAuthClient GetDefault(string code)
    {
        // Only Code and CreationTime are set, with CreationTime taken from local DateTime.Now;
        // every other member, including Id and Name, keeps its type default.
        return new MixingValveAuthClient() { Code = code, CreationTime = DateTime.Now };
    }
}
