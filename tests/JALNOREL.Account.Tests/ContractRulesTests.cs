/*
 * Checks derived properties of the contract DTOs directly, without calling any service. The
 * derived values covered are ShowName formatting, the UnionName prefix, StatusDis through
 * GetDescription, and id-based equality. It also checks how SysSetting lists are flattened into
 * strings and rebuilt through a Json.NET round trip. Each fact builds plain objects and compares
 * what their getters compute.
 */
using System.Collections.Generic;
using JALNOREL.Account.Contract;
using JALNOREL.Account.Contract.PostDto;
using JALNOREL.Utility.Domain;
using JALNOREL.Utility.Systems;
using Newtonsoft.Json;
using Xunit;

namespace JALNOREL.Account.Tests
{
    /// <summary>
    /// The values the Contract derives from what it holds.
    /// </summary>
    public class ContractRulesTests
    {
        /// <summary>
        /// ShowName is the name followed by Number in parentheses, and a missing part renders
        /// empty. An empty AccountDto gives "()", and StaffMilestoneDto uses Name with no number,
        /// giving "Li()".
        /// </summary>
        [Fact]
        public void ShowNameJoinsNameAndNumber()
        {
            Assert.Equal("Li(A01)", new AccountDto { RealName = "Li", Number = "A01" }.ShowName);
            Assert.Equal("()", new AccountDto().ShowName);
            Assert.Equal("Wang(S02)", new StaffDto { RealName = "Wang", Number = "S02" }.ShowName);
            Assert.Equal("Zhao(U03)", new UnionInfoDto { RealName = "Zhao", Number = "U03" }.ShowName);
            Assert.Equal("Li()", new StaffMilestoneDto { Name = "Li" }.ShowName);
        }

        /// <summary>
        /// The "[prefix]" goes in front only when ParentId is exactly 0 and KFPrefix is not blank.
        /// ParentId 0 with K1 and East gives "[K1]East", while ParentId 4, a null ParentId or a
        /// whitespace prefix each leave just "East".
        /// </summary>
        [Fact]
        public void UnionNameCarriesPrefixOnlyOnTopLevel()
        {
            Assert.Equal("[K1]East", new DepartmentExtendUnionDto { ParentId = 0, KFPrefix = "K1", Name = "East" }.UnionName);
            Assert.Equal("East", new DepartmentExtendUnionDto { ParentId = 4, KFPrefix = "K1", Name = "East" }.UnionName);
            Assert.Equal("East", new DepartmentExtendUnionDto { ParentId = null, KFPrefix = "K1", Name = "East" }.UnionName);
            Assert.Equal("East", new DepartmentExtendUnionDto { ParentId = 0, KFPrefix = " ", Name = "East" }.UnionName);
        }

        /// <summary>
        /// StatusDis shows the enum value's description text; GetDescription on an undefined value
        /// such as 7 falls back to the number's text.
        /// </summary>
        [Fact]
        public void StatusDisShowsDescriptionElseName()
        {
            Assert.Equal("禁用", new DepartmentDto { Status = GeneralStatusDto.Disabled }.StatusDis);
            Assert.Equal("正常", new DepartmentWithLevelPathDto { Status = GeneralStatusDto.Normal }.StatusDis);
            Assert.Equal("7", ((GeneralStatusDto)7).GetDescription());
        }

        /// <summary>
        /// Setting the lists fills the flat strings: channel types joined by commas ({1,3,7} gives
        /// "1,3,7"), OA templates joined by "@#@", and customer sources as a JSON array.
        /// Serializing the post and reading it as SysSettingDto gives back the same lists.
        /// </summary>
        [Fact]
        public void SysSettingListsAreFlattenedWhenSavedAndParsedWhenRead()
        {
            var post = new SysSettingPostDto
            {
                PromotionChannelTypeList = new List<int> { 1, 3, 7 },
                OATempleteInfoList = new List<OATempleteInfoDto>
                {
                    new OATempleteInfoDto { OATemplateId = "t1" },
                    new OATempleteInfoDto { OATemplateId = "t2" },
                },
                CustomerSourceSysSettingList = new List<CustomerSourceSysSettingPostDto>
                {
                    new CustomerSourceSysSettingPostDto { PromotionChannelType = 3, PromotionClueNum = 40 },
                },
            };
            Assert.Equal("1,3,7", post.PromotionChannelTypes);
            // Two templates give exactly two segments, so the "@#@" separator appears only between
            // entries.
            Assert.Equal(2, post.OATempleteInfos.Split("@#@").Length);
            Assert.StartsWith("[", post.CustomerSourceSysSetting);

            var read = JsonConvert.DeserializeObject<SysSettingDto>(JsonConvert.SerializeObject(post));
            Assert.Equal(new List<int> { 1, 3, 7 }, read.PromotionChannelTypeList);
            Assert.Equal(new[] { "t1", "t2" }, read.OATempleteInfoList.ConvertAll(t => t.OATemplateId));
            Assert.Equal(40, Assert.Single(read.CustomerSourceSysSettingList).PromotionClueNum);
        }

        /// <summary>
        /// An empty channel list yields null rather than an empty string, and unset lists also
        /// yield null. On the read side, blank strings give null lists, except the customer source
        /// list, which comes back empty.
        /// </summary>
        [Fact]
        public void SysSettingBlankCases()
        {
            var post = new SysSettingPostDto { PromotionChannelTypeList = new List<int>() };
            Assert.Null(post.PromotionChannelTypes);
            Assert.Null(post.OATempleteInfos);
            Assert.Null(post.CustomerSourceSysSetting);

            var read = new SysSettingDto { PromotionChannelTypes = " ", OATempleteInfos = "" };
            Assert.Null(read.PromotionChannelTypeList);
            Assert.Null(read.OATempleteInfoList);
            Assert.Empty(read.CustomerSourceSysSettingList);
        }

        /// <summary>
        /// Equals compares Id alone, so differing names still compare equal and null never matches.
        /// GetHashCode agrees with this, since a HashSet keeps one of two staff that share an id.
        /// </summary>
        [Fact]
        public void DepartmentAndStaffAreEqualById()
        {
            Assert.Equal(new DepartmentDto { Id = 5, Name = "A" }, new DepartmentDto { Id = 5, Name = "B" });
            Assert.NotEqual(new DepartmentDto { Id = 5 }, new DepartmentDto { Id = 6 });
            Assert.False(new DepartmentDto { Id = 5 }.Equals(null));
            Assert.Equal(new StaffDto { Id = 9, RealName = "A" }, new StaffDto { Id = 9, RealName = "B" });
            Assert.NotEqual(new StaffDto { Id = 9 }, new StaffDto { Id = 10 });
            Assert.Single(new HashSet<StaffDto> { new StaffDto { Id = 9 }, new StaffDto { Id = 9 } });
        }
    }
}
