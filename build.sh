#!/bin/sh
# Builds the library (001_MELTEBEX) and the site (002_BELROTIA) into the site's bin/ with Mono's compiler.
set -e
cd "$(dirname "$0")"
bin=002_BELROTIA/src/bin
mkdir -p $bin
mcs -nologo -warn:0 -target:library -out:$bin/MELTEBEX.dll -r:System.Web.dll -r:System.Data.dll -r:System.Xml.dll -r:Mono.Data.Sqlite.dll 001_MELTEBEX/src/*.cs
mcs -nologo -warn:0 -target:library -out:$bin/BELROTIA.dll -r:$bin/MELTEBEX.dll -r:System.Web.dll -r:System.Data.dll -r:System.Xml.dll -r:System.Web.Services.dll $(find 002_BELROTIA/src -name '*.cs')
