#!/bin/sh
# Builds the library (MELTEBEX) and the site (BELROTIA) into the site's bin/ with Mono's compiler.
set -e
cd "$(dirname "$0")"
bin=BELROTIA/bin
mkdir -p $bin
mcs -nologo -warn:0 -target:library -out:$bin/MELTEBEX.dll -r:System.Web.dll -r:System.Data.dll -r:System.Xml.dll -r:Mono.Data.Sqlite.dll MELTEBEX/*.cs
mcs -nologo -warn:0 -target:library -out:$bin/BELROTIA.dll -r:$bin/MELTEBEX.dll -r:System.Web.dll -r:System.Data.dll -r:System.Xml.dll -r:System.Web.Services.dll $(find BELROTIA -name '*.cs')
