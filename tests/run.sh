#!/usr/bin/env bash
# Starts each program as a user does and checks what it prints; ends with "N passed, N failed".
cd "$(dirname "$0")/.."
passed=0 failed=0

# run_test NAME FOLDER CHECK: runs the program in FOLDER, then CHECK on its output in $out.
run_test() {
  local name=$1 folder=$2 check=$3 problem
  if ! out=$(dotnet run --project "$folder" 2>&1); then
    problem="dotnet run exited non-zero"
  else
    problem=$($check)
  fi
  if [ -z "$problem" ]; then
    passed=$((passed + 1)); echo "PASS $name"
  else
    failed=$((failed + 1)); echo "FAIL $name: $problem"; printf '%s\n' "$out" | sed 's/^/  | /'
  fi
}

# has_line LINE: LINE stands whole in $out.
has_line() { printf '%s\n' "$out" | grep -qxF -- "$1" || echo "missing line: $1"; }

check_matrix_product() {
  has_line "dimensao A: 2x3"
  has_line "dimensao B: 3x2"
  has_line "dimensao C: 2x2"
  has_line "$(printf 'C[0,0]=22\tC[0,1]=28\t')"
  has_line "$(printf 'C[1,0]=49\tC[1,1]=64\t')"
}

check_exchange_sort() {
  local n last sorted
  n=$(printf '%s\n' "$out" | grep -c '^comparando')
  [ "$n" = 45 ] || echo "$n comparisons, expected 45"
  n=$(printf '%s\n' "$out" | grep -c '^TROCA')
  [ "$n" = 11 ] || echo "$n swaps, expected 11"
  last=$(printf '%s\n' "$out" | grep '^TROCA' | tail -n 1)
  [[ $last == *"trocas=11" ]] || echo "last swap line does not end with trocas=11: $last"
  sorted=$(for i in 0 1 2 3 4 5 6 7 8 9; do printf 'array[ %d]= %d\n' "$i" "$i"; done)
  [ "$(printf '%s\n' "$out" | grep '^array\[' | tail -n 10)" = "$sorted" ] || echo "final listing is not array[ 0]= 0 ... array[ 9]= 9"
}

run_test "001 matrix product" 001_ConsoleApplication1 check_matrix_product
run_test "002 exchange sort" 002_ConsoleApplication1 check_exchange_sort

echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]
