/*
 * Batches several menu-role permission entries into one list for a single request.
 */
using System.Collections.Generic;

namespace JALNOREL.Account.Contract.PostDto
{
    public class SysMenuRolePermissionAddListDto
    {
        public List<SysMenuRolePermissionDto> list { get; set; }
    }
}
