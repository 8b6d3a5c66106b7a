// Stand-in for the ActiveDs (ADSI) type library: the group type flags that the directory tool and
// the Security data layer write into a role's groupType.
namespace ActiveDs
{
	public enum ADS_GROUP_TYPE_ENUM
	{
		ADS_GROUP_TYPE_DOMAIN_LOCAL_GROUP = 0x4,
		ADS_GROUP_TYPE_SECURITY_ENABLED = unchecked((int)0x80000000)
	}
}
