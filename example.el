私はペンを持っています。
I have a pen
これは私の本です。
This is my book
彼は毎朝公園を走ります。
He runs in the park every morning
