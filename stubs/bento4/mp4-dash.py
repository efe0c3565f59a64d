#!/usr/bin/env python3
"""Stand-in for Bento4's mp4-dash.py, handing on to Debian's ffmpeg.

mp4-dash.py [--exec-dir=DIR] [--marlin] --encryption-key=KID:KEY -o OUTDIR input.mp4
writes OUTDIR/stream.mpd and its segments, encrypted with CENC (AES-CTR) under the given
key id and key (32 hex digits each). --exec-dir and --marlin are accepted and not used.
"""
import argparse
import os
import subprocess
import sys

parser = argparse.ArgumentParser()
parser.add_argument("--exec-dir")
parser.add_argument("--marlin", action="store_true")
parser.add_argument("--encryption-key", required=True)
parser.add_argument("-o", dest="output", required=True)
parser.add_argument("input")
args = parser.parse_args()

kid, key = args.encryption_key.split(":")
os.makedirs(args.output, exist_ok=True)
opciones = "encryption_scheme=cenc-aes-ctr:encryption_key=%s:encryption_kid=%s" % (key, kid)
sys.exit(subprocess.call(["ffmpeg", "-nostdin", "-loglevel", "error", "-y", "-i", args.input, "-c", "copy",
                          "-f", "dash", "-format_options", opciones, os.path.join(args.output, "stream.mpd")]))
