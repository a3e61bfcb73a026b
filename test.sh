#!/usr/bin/env bash
# Starts SVNLeave in a throwaway tree and checks that exactly the svn folders are gone.
set -u
repo=$(pwd)
tree=$(mktemp -d)
cd "$tree"
mkdir -p .svn/nested keep/_svn keep/deep/.svn keep/deep/stays
touch .svn/nested/file keep/.svn keep/deep/stays/file
chmod a-w .svn/nested/file
dotnet run --project "$repo/src/ConsoleApplication1/ConsoleApplication1"
found=$(find . | sort | tr '\n' ' ')
cd "$repo"; rm -rf "$tree"
if [ "$found" = ". ./keep ./keep/.svn ./keep/deep ./keep/deep/stays ./keep/deep/stays/file " ]; then
  echo "1 passed, 0 failed"
else
  echo "0 passed, 1 failed: $found"; exit 1
fi
