#!/bin/sh
# Stands in for the label's barcode font, "Code39AzaleaRegular2" (Code39AzaleaRegular2.ttf, which
# glblBarkod.DrawBarcodeByCode39Azalea loads from beside the program): the Code 39 font of the npm
# package @fontsource/libre-barcode-39 (SIL Open Font License 1.1), renamed to that family and
# written as TrueType by Debian's fontforge. Usage: sh code39font.sh OUT.ttf
set -e
tmp=$(mktemp -d)
trap 'rm -rf "$tmp"' EXIT
(cd "$tmp" && npm pack --silent @fontsource/libre-barcode-39@5.3.0 >/dev/null && tar xzf ./*.tgz)
fontforge -lang=ff -c 'Open($1); SetFontNames("Code39AzaleaRegular2", "Code39AzaleaRegular2", "Code39AzaleaRegular2"); Generate($2)' \
    "$tmp/package/files/libre-barcode-39-latin-400-normal.woff" "$1" 2>/dev/null
