#!/bin/bash
# Starts the directory stand-in: OpenLDAP's slapd on 127.0.0.1:10389, with the schema and
# configuration of this folder, under .run/directory. The suffix comes from the Domain of the
# directory tool's config; the administrator's password is made once on this machine and kept in
# .run/directory/admin.pw. Creates the suffix entry when the directory is new.
set -e
cd "$(dirname "$0")/../.."
ROOT=$(pwd)
RUN=$ROOT/.run/directory
PORT=10389
DOMAIN=$(sed -n 's/.*key="Domain" value="\([^"]*\)".*/\1/p' 003_EllaVioSecuritySystemADObjectGen/src/App.config)
SUFFIX=dc=$(echo "$DOMAIN" | sed 's/\./,dc=/g')
mkdir -p "$RUN/data"
if [ ! -f "$RUN/admin.pw" ]; then
	(umask 077; head -c 18 /dev/urandom | base64 | tr -d '/+=\n' > "$RUN/admin.pw")
fi
if [ -f "$RUN/slapd.pid" ] && kill -0 "$(cat "$RUN/slapd.pid")" 2>/dev/null; then
	exit 0
fi
HASH=$(slappasswd -s "$(cat "$RUN/admin.pw")")
sed -e "s|@STUBS@|$ROOT/stubs/Directory|; s|@SUFFIX@|$SUFFIX|g; s|@RUN@|$RUN|g; s|@ROOTPW@|$HASH|" \
	stubs/Directory/slapd.conf > "$RUN/slapd.conf"
slapd -f "$RUN/slapd.conf" -h "ldap://127.0.0.1:$PORT/"
for i in $(seq 1 50); do
	ldapwhoami -x -H "ldap://127.0.0.1:$PORT" -D "cn=admin,$SUFFIX" -y "$RUN/admin.pw" >/dev/null 2>&1 && break
	sleep 0.2
done
if ! ldapsearch -x -H "ldap://127.0.0.1:$PORT" -D "cn=admin,$SUFFIX" -y "$RUN/admin.pw" -b "$SUFFIX" -s base >/dev/null 2>&1; then
	DC=${DOMAIN%%.*}
	printf 'dn: %s\nobjectClass: dcObject\nobjectClass: organization\ndc: %s\no: %s\n' "$SUFFIX" "$DC" "$DOMAIN" |
		ldapadd -x -H "ldap://127.0.0.1:$PORT" -D "cn=admin,$SUFFIX" -y "$RUN/admin.pw" >/dev/null
fi
echo "directory: ldap://127.0.0.1:$PORT/$SUFFIX (administrator cn=admin,$SUFFIX)"
