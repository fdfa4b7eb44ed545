/*
 * One authorization record tying a door, and optionally a card, to a record type and to the
 * valve's open and close state. Unlike the info entities it is a plain Entity<Guid>, so it has no
 * soft delete and no modification audit. It tracks only creation time and creator, through
 * IHasCreationTime and IMayHaveCreator. The card number is kept as text in CardNo alongside the
 * optional CardId, so a record can hold a number with no linked card row.
 */
using Zalvotia.Ics.MixingValveAuth.Enums;
using Zalvotia.Ics.MixingValveAuth.Infos;
using JetBrains.Annotations;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Volo.Abp.Auditing;
using Volo.Abp.Domain.Entities;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.MixingValveAuth.Records
{
    /// <summary>
    /// 电磁阀授权-授权记录
    /// </summary>
    public class MixingValveAuthRecord : Entity<Guid>, IMultiTenant, IHasCreationTime, IMayHaveCreator
    {
        /// <summary>
        /// 租户ID
        /// </summary>
        public Guid? TenantId { get; protected set; }

        /// <summary>
        /// 创建人ID
        /// </summary>
        public Guid? CreatorId { get; set; }

        /// <summary>
        /// 创建人名称
        /// </summary>
        [MaxLength(MixingValveAuthDbProperties.MaxLength_Name)]
        public string CreatorUserName { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreationTime { get; set; }

        /// <summary>
        /// 编号
        /// </summary>
        [MaxLength(MixingValveAuthDbProperties.MaxLength_Code)]
        [Required]
        public string Code { get; set; }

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
        /// 卡号
        /// </summary>
        [MaxLength(MixingValveAuthDbProperties.MaxLength_Code)]
        public string CardNo { get; set; }

        /// <summary>
        /// 卡ID
        /// </summary>
        public Guid? CardId { get; set; }

        /// <summary>
        /// 卡
        /// </summary>
        [ForeignKey(nameof(CardId))]
        public MixingValveAuthClientCard Card { get; set; }

        /// <summary>
        /// 记录类型
        /// </summary>
        public MixingValueAuthRecordType RecordType { get; set; }

        /// <summary>
        /// 是否已开启
        /// </summary>
        public bool IsOpened { get; set; }

        /// <summary>
        /// 开启时间
        /// </summary>
        public DateTime? OpenTime { get; set; }

        /// <summary>
        /// 是否已关闭
        /// </summary>
        public bool IsClosed { get; set; }

        /// <summary>
        /// 关闭时间
        /// </summary>
        public DateTime? ClosedTime { get; set; }

        /// <summary>
        /// 开启秒数
        /// </summary>
        public int OpenSeconds { get; set; }

        /// <summary>
        /// Argument-free constructor for persistence materialization.
        /// </summary>
        protected MixingValveAuthRecord()
        {
        }

        /// <summary>
        /// Every value is stored exactly as passed, including the open and close flags, their times
        /// and OpenSeconds. Nothing derives OpenSeconds from OpenTime and ClosedTime, and nothing
        /// checks that door and card match doorId and cardId.
        /// </summary>
        public MixingValveAuthRecord(Guid id, Guid? tenantId, Guid? creatorId, [CanBeNull] string creatorUserName, DateTime creationTime, string code, Guid doorId, MixingValveAuthClientDoor door, string cardNo, Guid? cardId, MixingValveAuthClientCard card, MixingValueAuthRecordType recordType, bool isOpened, DateTime? openTime, bool isClosed, DateTime? closedTime, int openSeconds)
            : base(id)
        {
            TenantId = tenantId;
            CreatorId = creatorId;
            CreatorUserName = creatorUserName;
            // CreationTime comes from the caller rather than the clock; ABP's audit property
            // setter fills it only when it is left at its default value.
            CreationTime = creationTime;
            Code = code;
            DoorId = doorId;
            Door = door;
            CardNo = cardNo;
            CardId = cardId;
            Card = card;
            RecordType = recordType;
            IsOpened = isOpened;
            OpenTime = openTime;
            IsClosed = isClosed;
            ClosedTime = closedTime;
            OpenSeconds = openSeconds;
        }
    }
}
