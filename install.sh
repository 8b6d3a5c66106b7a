#!/bin/bash
# Runs the systems' installers on this machine, as setup would on the home platform, into the
# copies of the sites that start.sh deploys under .run/sites: stubs/InstallUtil with each
# installer's parameters. Then deploys the directory tool under .run/directory/tool with the
# directory settings and the administrator's credentials the Security System's installer wrote.
set -e
cd "$(dirname "$0")"
ROOT=$(pwd)
RUN=$ROOT/.run
export MONO_IOMAP=all
INSTALLUTIL=stubs/InstallUtil/bin/Debug/net48/InstallUtil.exe
TOOL_CONFIG=003_EllaVioSecuritySystemADObjectGen/src/App.config
setting() { sed -n "s|.*key=\"$1\" value=\"\([^\"]*\)\".*|\1|p" "$2"; }
DOMAIN=$(setting Domain $TOOL_CONFIG)
SUFFIX=dc=$(echo "$DOMAIN" | sed 's/\./,dc=/g')

# Security System (041): its site's Web.config and PolicyCache.config, its setup shortcuts.
SECURITY_SITE=$RUN/sites/10003
SECURITY_APP=$RUN/install/security
[ -d "$SECURITY_SITE" ] || cp -a 040_EllaVioSecuritySystemServiceLaye/src "$SECURITY_SITE"
# A running site was installed when it was deployed; installing again would restart it.
if ! { [ -f "$RUN/site-10003.pid" ] && kill -0 "$(cat "$RUN/site-10003.pid")" 2>/dev/null; }; then
	rm -rf "$SECURITY_APP"; mkdir -p "$SECURITY_APP"; cp -a 041_EllaVioSecuritySystemSetupAction/Setup "$SECURITY_APP/"
	mono $INSTALLUTIL \
		/ApplicationFolder="$SECURITY_APP/" /WebSiteFolder="$SECURITY_SITE/" /WebSitePort=10003 \
		/LegacySystemUrl=http://localhost:10002/ /LegacyRoleTimerUrl=http://localhost:10011/ \
		/ADConnectionString="$(setting ConnectionString $TOOL_CONFIG)" /ADDomain="$DOMAIN" \
		/ADUserName="cn=admin,$SUFFIX" /ADPassword="$(cat "$RUN/directory/admin.pw")" /InstallationType=Production \
		041_EllaVioSecuritySystemSetupAction/bin/Debug/net48/EllaVio.SecuritySystem.SetupActions.dll > "$RUN/install/security.out"
fi

# The registry values of the review orchestrations' helper (HKEY_LOCAL_MACHINE\SOFTWARE\ELLAVIO):
# the services of this machine that the Payroll System calls back. Mono keeps each key's values in a
# values.xml under MONO_REGISTRY_PATH.
export MONO_REGISTRY_PATH=$RUN/registry
mkdir -p "$MONO_REGISTRY_PATH/LocalMachine/software/ellavio"
cat > "$MONO_REGISTRY_PATH/LocalMachine/software/ellavio/values.xml" <<VALUES
<values>
<value name="BonusPaidURL" type="string">http://localhost:10009/EmployeeReviews_BonusPaid_WSBonusPaidPort.asmx</value>
<value name="SalaryUpdatedURL" type="string">http://localhost:10009/EmployeeReviews_SalaryUpdated_WSSalaryUpdatedPort.asmx</value>
</values>
VALUES

# The directory tool, with the credentials as the Security System's installer encrypted them.
TOOL=$RUN/directory/tool
rm -rf "$TOOL"; cp -a 003_EllaVioSecuritySystemADObjectGen/bin/Debug/net48 "$TOOL"
sed -i -e "s|key=\"UserName\" value=\"[^\"]*\"|key=\"UserName\" value=\"$(setting ADUserName "$SECURITY_SITE/Web.config")\"|" \
	-e "s|key=\"Password\" value=\"[^\"]*\"|key=\"Password\" value=\"$(setting ADPassword "$SECURITY_SITE/Web.config")\"|" \
	"$TOOL/EllaVio.SecuritySystem.ADObjectGenerator.exe.config"
