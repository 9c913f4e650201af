package com.taltanor
{
    /**
     * The simple math problem that a visitor answers before the form is submitted.
     */
    public class Captcha
    {
        public var question:String;
        private var answer:int;

        public function Captcha()
        {
            var a:int = 1 + Math.floor(Math.random() * 10);
            var b:int = 1 + Math.floor(Math.random() * 10);
            question = a + " + " + b + " =";
            answer = a + b;
        }

        public function check(reply:String):Boolean
        {
            return parseInt(reply) == answer;
        }
    }
}
