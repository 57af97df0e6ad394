# Stand-in for the image-processing script noname.py. It can't run the neural network and doesn't
# read the model: given "model folder", it reads the folder's files in name order, taking about a
# second a file in the model's place, and reports in progress.txt the percent done and the whole
# seconds elapsed, through a temporary file renamed over it so no reader sees half a file.
import os, sys, time

folder = sys.argv[2]
names = sorted(n for n in os.listdir(folder) if os.path.isfile(os.path.join(folder, n)))
start = time.time()

def report(percent):
    with open("progress.txt.tmp", "w") as f:
        f.write("%d\n%d\n" % (percent, time.time() - start))
    os.replace("progress.txt.tmp", "progress.txt")

report(0 if names else 100)
for done, name in enumerate(names, 1):
    with open(os.path.join(folder, name), "rb") as f:
        f.read()
    time.sleep(1)
    report(done * 100 // len(names))
